using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using IPScanner.UIControl;

namespace IPScanner.Example
{
  /// <summary>
  /// Hosts both controls on one form, as a host program would. The first argument, if any, is the
  /// address to set; a click on the button prints the box's address.
  /// </summary>
  internal static class Program
  {
    [STAThread]
    private static void Main(string[] args)
    {
      var form = new Form { Text = "IPScanner.UIControl", ClientSize = new Size(300, 90) };
      var box = new ZIPAddressBox { Location = new Point(12, 12) };
      var button = new ZThanksButton { Location = new Point(12, 52), Size = new Size(80, 25) };
      form.Controls.Add(box);
      form.Controls.Add(button);

      if (args.Length > 0)
        box.IPAddress = IPAddress.Parse(args[0]);

      button.Click += delegate
      {
        var address = box.IPAddress;
        Console.WriteLine(address == null ? "No address" : address.ToString());
      };

      Application.Run(form);
    }
  }
}
