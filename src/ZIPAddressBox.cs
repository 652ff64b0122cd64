/*
 * Edits an IPv4 address as four three-character text boxes separated by dot labels. KeyPress
 * handlers let only digits and Backspace through. TextChanged handlers clamp each part to 255 and
 * move focus to the next box once three digits are typed with the caret at the end. The IPAddress
 * property joins the four parts on read and splits an address into them on write.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace IPScanner.UIControl
{
  public partial class ZIPAddressBox : UserControl
  {
    [Category("Valberen"),
    Description("")]
    public IPAddress IPAddress
    {
      set
      {
        // A null value leaves the boxes unchanged.
        if (value == null)
          return;

        try
        {
          // Part i goes into the box named tbAddress(i+1). A name that Find cannot match makes the
          // [0] index throw, and the catch turns that into a FormatException.
          var strList = value.ToString().Split(new char[] { '.' });
          for (int i = 0; i < strList.Length; ++i)
          {
            Controls.Find("tbAddress" + (i + 1), false)[0].Text = strList[i];
          }
        }
        catch
        {
          throw new FormatException();
        }
      }

      get
      {
        try
        {
          // Each box goes through int.Parse before joining, so leading zeros drop: boxes "192",
          // "168", "010", "1" give 192.168.10.1.
          return IPAddress.Parse(
                  string.Format("{0}.{1}.{2}.{3}",
                                int.Parse(tbAddress1.Text), int.Parse(tbAddress2.Text),
                                int.Parse(tbAddress3.Text), int.Parse(tbAddress4.Text)));
        }
        catch
        {
          // A box that does not parse, such as the initial "###" text, makes the getter return
          // null instead of throwing.
          return null;
        }
      }
    }

    public ZIPAddressBox()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Marking any other key Handled stops it reaching the text box. The other three KeyPress
    /// handlers repeat this rule.
    /// </summary>
    private void tbAddress1_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
        return;

      e.Handled = true;
    }

    private void tbAddress2_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
        return;

      e.Handled = true;
    }

    private void tbAddress3_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
        return;

      e.Handled = true;
    }

    private void tbAddress4_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
        return;

      e.Handled = true;
    }

    /// <summary>
    /// The handlers for the first three boxes share this logic, and each moves focus to the box
    /// after it.
    /// </summary>
    private void tbAddress1_TextChanged(object sender, EventArgs e)
    {
      var text = tbAddress1.Text;
      if (string.IsNullOrWhiteSpace(text))
        return;

      int number;
      // A value over 255 is replaced, so "300" becomes "255". That assignment raises TextChanged
      // again, which then finds 255 and stops.
      if (int.TryParse(text, out number) && number > 255)
      {
        tbAddress1.Text = "255";
      }

      // Focus moves on only when the box holds three characters and the caret is at the end, so
      // editing inside a full box keeps focus here.
      if (text.Length == 3 && tbAddress1.SelectionStart == 3)
      {
        tbAddress2.Focus();
      }
    }

    private void tbAddress2_TextChanged(object sender, EventArgs e)
    {
      var text = tbAddress2.Text;
      if (string.IsNullOrWhiteSpace(text))
        return;

      int number;
      if (int.TryParse(text, out number) && number > 255)
      {
        tbAddress2.Text = "255";
      }

      if (text.Length == 3 && tbAddress2.SelectionStart == 3)
      {
        tbAddress3.Focus();
      }
    }

    private void tbAddress3_TextChanged(object sender, EventArgs e)
    {
      var text = tbAddress3.Text;
      if (string.IsNullOrWhiteSpace(text))
        return;

      int number;
      if (int.TryParse(text, out number) && number > 255)
      {
        tbAddress3.Text = "255";
      }

      if (text.Length == 3 && tbAddress3.SelectionStart == 3)
      {
        tbAddress4.Focus();
      }
    }

    /// <summary>
    /// The last box has no box after it, so only the clamp applies.
    /// </summary>
    private void tbAddress4_TextChanged(object sender, EventArgs e)
    {
      var text = tbAddress4.Text;
      if (string.IsNullOrWhiteSpace(text))
        return;

      int number;
      if (int.TryParse(text, out number) && number > 255)
      {
        tbAddress4.Text = "255";
      }
    }
  }
}
