using System.Drawing;
using System.Globalization;
using System.Resources;

namespace IPScanner.Properties
{
  /// <summary>
  /// The library's resources from Resources.resx: the heart image that ZThanksButton draws.
  /// </summary>
  internal class Resources
  {
    private static ResourceManager resourceMan;

    internal static ResourceManager ResourceManager
    {
      get
      {
        if (resourceMan == null)
          resourceMan = new ResourceManager("IPScanner.Properties.Resources", typeof(Resources).Assembly);
        return resourceMan;
      }
    }

    internal static Bitmap Heart
    {
      get { return (Bitmap)ResourceManager.GetObject("Heart", CultureInfo.CurrentUICulture); }
    }
  }
}
