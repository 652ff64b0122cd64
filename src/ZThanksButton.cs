/*
 * Draws an owner-painted orange button with white bold text followed by a heart image. Mouse
 * enter, leave, down and up handlers set two flags and call Invalidate. The Paint handler then
 * picks one of three brushes from those flags. The brushes, font and image are owned here and
 * released in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IPScanner.Properties;

namespace IPScanner.UIControl
{
  public partial class ZThanksButton : UserControl
  {
    /// <summary>
    /// Normal, hover and pressed fills, each darker than the one before.
    /// </summary>
    private SolidBrush mBackgroundBrush_Normal = new SolidBrush(Color.FromArgb(255, 154, 64));
    private SolidBrush mBackgroundBrush_Hover = new SolidBrush(Color.FromArgb(246, 145, 56));
    private SolidBrush mBackgroundBrush_Down = new SolidBrush(Color.FromArgb(229, 128, 38));
    private SolidBrush mBackgroundBrush;
    private Boolean mIsMouseOver;
    private Boolean mIsMouseLButtonDown;

    private Font mFont_ButtonText;
    private Image mHeartImage = Resources.Heart;

    public ZThanksButton()
    {
      InitializeComponent();

      SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      this.Cursor = Cursors.Hand;

      mFont_ButtonText = new Font("맑은 고딕", 9.75f, FontStyle.Bold, GraphicsUnit.Point);
    }

    /// <summary>
    /// The Paint handler fills the clip rectangle itself, so skipping the default erase leaves
    /// nothing undrawn.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      // 원래 배경 이미지를 Draw하는 함수인데 처리하지 않도록 막음.
    }

    private void ZThanksButton_Paint(object sender, PaintEventArgs e)
    {
      var g = e.Graphics;

      // A disabled button always uses the normal fill. When enabled, a held left button takes
      // priority over hover.
      if (!Enabled)
      {
        g.FillRectangle(mBackgroundBrush_Normal, e.ClipRectangle);
      }
      else
      {
        if (mIsMouseLButtonDown)
        {
          g.FillRectangle(mBackgroundBrush_Down, e.ClipRectangle);
        }
        else if (mIsMouseOver)
        {
          g.FillRectangle(mBackgroundBrush_Hover, e.ClipRectangle);
        }
        else
        {
          g.FillRectangle(mBackgroundBrush_Normal, e.ClipRectangle);
        }
      }
      
      // The text is centred on y = 12, so a measured height of 18 puts its top at 12 - 9 = 3. The
      // heart image starts where the text ends, at x = 5 + width.
      SizeF stringSize = g.MeasureString("고마움", mFont_ButtonText);
      g.DrawString("고마움", mFont_ButtonText, Brushes.White, new RectangleF(5, 12 - stringSize.Height / 2, stringSize.Width, stringSize.Height));

      g.DrawImage(
          mHeartImage, 
          5 + stringSize.Width, 
          5);
    }

    private void ZThanksButton_MouseEnter(object sender, EventArgs e)
    {
      mIsMouseOver = true;

      Invalidate();
    }

    private void ZThanksButton_MouseLeave(object sender, EventArgs e)
    {
      mIsMouseOver = false;

      Invalidate();
    }

    private void ZThanksButton_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        mIsMouseLButtonDown = true;
        // Capturing the mouse keeps MouseUp coming to this control even when the button is
        // released outside it, so the pressed look is always cleared.
        Capture = true;

        Invalidate();
      }
    }

    private void ZThanksButton_MouseUp(object sender, MouseEventArgs e)
    {
      // The pressed state is cleared on release of any mouse button, not only the left one.
      mIsMouseLButtonDown = false;
      Capture = false;

      Invalidate();
    }
  }
}
