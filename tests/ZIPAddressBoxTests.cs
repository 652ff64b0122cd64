/*
 * Tests the four-part address box from outside. Part looks up each inner text box by its control
 * name, and Press runs a key through the protected key handler by reflection. The tests then check
 * that the address property converts both ways, that parts reject non-digits, that numbers above
 * 255 are capped, and that focus moves on after a third digit.
 */
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using IPScanner.UIControl;
using Xunit;

// Windows Forms under Mono wants one control thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IPScanner.UIControl.Tests
{
  public class ZIPAddressBoxTests
  {
    /// <summary>
    /// Searches only the box's direct children for "tbAddress" plus the number, 1 to 4; the [0]
    /// index throws if no part has that name.
    /// </summary>
    private static TextBox Part(ZIPAddressBox box, int number)
    {
      return (TextBox)box.Controls.Find("tbAddress" + number, false)[0];
    }

    /// <summary>
    /// Invokes the protected OnKeyPress so the part's KeyPress handlers run as for a real key, and
    /// returns true when the key was left unhandled, that is, accepted.
    /// </summary>
    private static bool Press(TextBox part, char key)
    {
      var e = new KeyPressEventArgs(key);
      typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                     .Invoke(part, new object[] { e });
      return !e.Handled;
    }

    [Fact]
    public void SettingIPAddressFillsTheFourParts()
    {
      var box = new ZIPAddressBox();
      box.IPAddress = IPAddress.Parse("192.168.0.1");

      Assert.Equal(new[] { "192", "168", "0", "1" },
                   new[] { Part(box, 1).Text, Part(box, 2).Text, Part(box, 3).Text, Part(box, 4).Text });
    }

    [Fact]
    public void SettingNullLeavesThePartsAsTheyAre()
    {
      var box = new ZIPAddressBox();
      box.IPAddress = IPAddress.Parse("10.0.0.7");
      box.IPAddress = null;

      // Part 4 still shows "7" from the earlier address, so a null assignment is ignored rather
      // than clearing the parts.
      Assert.Equal("7", Part(box, 4).Text);
    }

    [Fact]
    public void ReadingIPAddressGivesWhatThePartsHold()
    {
      var box = new ZIPAddressBox();
      Part(box, 1).Text = "172";
      Part(box, 2).Text = "16";
      Part(box, 3).Text = "5";
      Part(box, 4).Text = "20";

      Assert.Equal(IPAddress.Parse("172.16.5.20"), box.IPAddress);

      // A zero-padded part is still decimal.
      Part(box, 2).Text = "010";
      Part(box, 3).Text = "08";
      // Leading zeros are dropped: "010" gives 10 and "08" gives 8.
      Assert.Equal(IPAddress.Parse("172.10.8.20"), box.IPAddress);
    }

    [Fact]
    public void ReadingIPAddressGivesNullWhileAPartIsNotANumber()
    {
      var box = new ZIPAddressBox();
      // A new box has empty parts, so it has no address yet.
      Assert.Null(box.IPAddress);

      box.IPAddress = IPAddress.Parse("10.0.0.7");
      // Emptying any single part is enough to make the whole read give null.
      Part(box, 3).Text = "";
      Assert.Null(box.IPAddress);
    }

    [Fact]
    public void OnlyDigitsAndBackspaceReachAPart()
    {
      var box = new ZIPAddressBox();
      for (int number = 1; number <= 4; ++number)
      {
        var part = Part(box, number);
        Assert.True(Press(part, '7'));
        Assert.True(Press(part, '\b'));
        Assert.False(Press(part, 'a'));
        Assert.False(Press(part, '.'));
      }
    }

    [Fact]
    public void ANumberAbove255Becomes255()
    {
      var box = new ZIPAddressBox();
      for (int number = 1; number <= 4; ++number)
      {
        // Setting Text directly is enough to trigger the cap, without any key press.
        Part(box, number).Text = "300";
        Assert.Equal("255", Part(box, number).Text);
      }
    }

    [Fact]
    public void TypingTheThirdDigitMovesToTheNextPart()
    {
      // Focus and Focused only take effect on a visible control, so the box is placed on a shown
      // form.
      using (var form = new Form())
      {
        var box = new ZIPAddressBox();
        form.Controls.Add(box);
        form.Show();

        // Only parts 1 to 3 are checked, because part 4 has no next part to move to.
        for (int number = 1; number <= 3; ++number)
        {
          var part = Part(box, number);
          part.Text = "";
          part.Focus();
          // AppendText adds one digit at a time, and focus must stay put after "19" until the
          // third digit arrives.
          part.AppendText("1");
          part.AppendText("9");
          Assert.True(part.Focused);
          part.AppendText("2");

          Assert.True(Part(box, number + 1).Focused);
        }
      }
    }
  }
}
