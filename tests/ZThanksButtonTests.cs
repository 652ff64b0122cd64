/*
 * Checks how the button paints for each mouse state. A subclass calls the protected mouse handlers
 * directly, renders the button to a bitmap, and reads pixel (1,1) as its background. It also
 * counts Invalidated events to confirm that each state change asks for exactly one repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IPScanner.UIControl;
using Xunit;

namespace IPScanner.UIControl.Tests
{
  public class ZThanksButtonTests
  {
    /// <summary>
    /// Expected backgrounds for normal, hovered and pressed, each one darker than the last.
    /// </summary>
    private static readonly Color Normal = Color.FromArgb(255, 154, 64);
    private static readonly Color Hover = Color.FromArgb(246, 145, 56);
    private static readonly Color Down = Color.FromArgb(229, 128, 38);

    // Raises the mouse events as Windows Forms does when the pointer acts on the button.
    private class MouseButton : ZThanksButton
    {
      public int Repaints;

      public MouseButton()
      {
        Size = new Size(80, 25);
        // Creating the control first gives it a handle, so drawing to a bitmap and mouse capture
        // work without a form.
        CreateControl();
        // Hooked after setup, so the count covers only the repaints caused by a test's own mouse
        // calls.
        Invalidated += delegate { ++Repaints; };
      }

      public void Enter() { OnMouseEnter(EventArgs.Empty); }
      public void Leave() { OnMouseLeave(EventArgs.Empty); }
      /// <summary>
      /// Point (10,10) lies inside the 80 by 25 button.
      /// </summary>
      public void Press(MouseButtons button) { OnMouseDown(new MouseEventArgs(button, 1, 10, 10, 0)); }
      public void Release() { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0)); }

      public Bitmap Picture()
      {
        var bitmap = new Bitmap(Width, Height);
        DrawToBitmap(bitmap, new Rectangle(0, 0, Width, Height));
        return bitmap;
      }

      public Color Background()
      {
        using (var bitmap = Picture())
          return bitmap.GetPixel(1, 1);
      }
    }

    [Fact]
    public void PaintsTheBackgroundByMouseStateWithWhiteText()
    {
      var button = new MouseButton();
      using (var bitmap = button.Picture())
      {
        Assert.Equal(Normal.ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
        // Any pure white pixel in this area near the left side counts as evidence that the text is
        // drawn in white.
        bool white = false;
        for (int x = 5; x < 40; ++x)
          for (int y = 4; y < 20; ++y)
            white |= bitmap.GetPixel(x, y).ToArgb() == Color.White.ToArgb();
        Assert.True(white);
      }

      button.Enter();
      Assert.Equal(Hover.ToArgb(), button.Background().ToArgb());
      button.Press(MouseButtons.Left);
      Assert.Equal(Down.ToArgb(), button.Background().ToArgb());
    }

    [Fact]
    public void ADisabledButtonShowsTheNormalColour()
    {
      var button = new MouseButton();
      button.Enter();
      button.Press(MouseButtons.Left);
      // Disabling overrides the hovered and pressed state left over from the earlier calls.
      button.Enabled = false;

      Assert.Equal(Normal.ToArgb(), button.Background().ToArgb());
    }

    [Fact]
    public void MouseChangesSetTheStateCaptureAndRepaint()
    {
      var button = new MouseButton();

      button.Enter();
      // Each mouse change adds one repaint: enter gives 1, press 2, release 3 and leave 4.
      Assert.Equal(1, button.Repaints);
      button.Press(MouseButtons.Left);
      Assert.True(button.Capture);
      Assert.Equal(2, button.Repaints);
      button.Release();
      Assert.False(button.Capture);
      // After release the pointer is still over the button, so the colour goes back to hover, not
      // normal.
      Assert.Equal(Hover.ToArgb(), button.Background().ToArgb());
      button.Leave();
      Assert.Equal(Normal.ToArgb(), button.Background().ToArgb());
      Assert.Equal(4, button.Repaints);
    }

    [Fact]
    public void OnlyTheLeftButtonPresses()
    {
      var button = new MouseButton();
      button.Press(MouseButtons.Right);

      // A right press neither captures the mouse nor changes the colour.
      Assert.False(button.Capture);
      Assert.Equal(Normal.ToArgb(), button.Background().ToArgb());
    }
  }
}
