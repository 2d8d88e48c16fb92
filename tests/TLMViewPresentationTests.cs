/*
 * Checks that each member of TLMViewPresentationClass reaches the TLMViewPresentationControl
 * behind it with its arguments in place and brings its result back. xUnit creates a new instance
 * of the class for each test. Each test therefore gets a new temporary file named existing, a path
 * beside it named missing that is never created, and a control built with version 7 and two
 * bookmarks. Dispose deletes the temporary file. Calls go through control, while standIn is read
 * directly to see what a call stored. The control reports no bookmarks while closed, so tests that
 * read them set the current file and open the document first.
 */
namespace Tests
{
 using System;
 using System.IO;
 using TLMVIEWPRESENTATIONLib;
 using Xunit;

 // Every call goes through TLMViewPresentationClass, as a container hands the control over.
 public class TLMViewPresentationTests : IDisposable
 {
  private readonly string existing = Path.GetTempFileName();
  private readonly string missing;
  private readonly TLMViewPresentationControl standIn = new TLMViewPresentationControl(7,
   new TLMViewPresentationControl.Bookmark { Name = "Overview", ChartId = 101, InPlayList = true },
   new TLMViewPresentationControl.Bookmark { Name = "Detail", ChartId = 102, InPlayList = false });
  private readonly TLMViewPresentationClass control;

  public TLMViewPresentationTests()
  {
   missing = existing + ".missing";
   // HandOver wraps the control in TLMViewPresentationClass, so the asserts test the COM
   // declarations as well as the control.
   control = standIn.HandOver();
  }

  public void Dispose()
  {
   File.Delete(existing);
  }

  [Fact]
  public void CheckAndLoad_TellsAMissingFileFromAnExistingOne()
  {
   Assert.True(control.TestTLMFile(existing));
   Assert.False(control.TestTLMFile(missing));
   Assert.Equal(7, control.GetTLMFileVersion(existing));
   Assert.Equal(0, control.GetTLMFileVersion(missing));
   Assert.Equal("", control.ValidateTLMVersion(existing));
   // Contains rather than Equal, so only the path inside the message is checked, not its wording.
   Assert.Contains(missing, control.ValidateTLMVersion(missing));

   control.SetCurrentTLMFile(missing);
   // Opening a path with no file leaves the document closed, so the count is 0 though two
   // bookmarks exist.
   control.OpenDocument();
   Assert.Equal(missing, control.SelectFileDlg());
   Assert.Equal(0, control.GetNumberBookmarks());
   // The missing flag is only stored and read back; OpenDocument does not touch it, so the test
   // sets it itself.
   control.SetFileMissing(true);
   Assert.True(control.IsFileMissing());

   control.SetCurrentTLMFile(existing);
   control.SetFileMissing(false);
   control.OpenDocument();
   Assert.False(control.IsFileMissing());
   Assert.Equal(2, control.GetNumberBookmarks());
   control.CloseDocument();
   // CloseDocument sets the count back to 0 but keeps the current file.
   Assert.Equal(0, control.GetNumberBookmarks());
  }

  [Fact]
  public void Bookmarks_AreReadFromTheOpenDocument()
  {
   control.SetCurrentTLMFile(existing);
   control.OpenDocument();
   Assert.Equal(2, control.GetNumberBookmarks());
   Assert.Equal("Overview", control.GetBookmarkName(0));
   Assert.Equal("Detail", control.GetBookmarkName(1));
   Assert.Equal(101, control.GetChartID(0));
   Assert.Equal(102, control.GetChartID(1));
   Assert.True(control.IsBookmarkInPlayList(0));
   Assert.False(control.IsBookmarkInPlayList(1));
  }

  [Fact]
  public void DrawAndStep_ReachTheControlAndComeBack()
  {
   control.SetDrawBookmark();
   Assert.Equal("bookmark", standIn.Drawing);
   control.SetDrawPlayList();
   Assert.Equal("playlist", standIn.Drawing);
   control.DrawStaticImage(5);
   Assert.Equal(5, standIn.StaticImage);
   control.SetCurrentChartId(102);
   Assert.Equal(102, standIn.CurrentChartId);
   Assert.True(control.TestChart(existing, 102));
   // TestChart needs both an existing file and a bookmark with that chart id: 999 fails the second
   // check, and missing fails the first.
   Assert.False(control.TestChart(existing, 999));
   Assert.False(control.TestChart(missing, 102));
   control.SetBroken(true);
   Assert.True(control.IsChartBroken());
   control.SetBroken(false);
   Assert.False(control.IsChartBroken());
   control.SetFocusEffect("Spotlight");
   Assert.Equal("Spotlight", control.GetFocusEffect());
   control.SetStepMode("Manual");
   Assert.Equal("Manual", control.GetStepMode());
  }

  [Fact]
  public void Windows_AreKeptAsGiven()
  {
   // Any int is kept as given; these values need not be real windows.
   control.SetParentWnd(0x12345);
   control.SetFocus(0x6789A);
   Assert.Equal(0x12345, standIn.ParentWnd);
   Assert.Equal(0x6789A, standIn.FocusWnd);
  }

  [Fact]
  public void PublishImage_ReachesTheControlWithEachValueInItsPlace()
  {
   string image = existing + ".png";
   // Height and width get different fractional values, so swapping them or dropping the fraction
   // would fail the asserts.
   control.PublishImage(image, 480.5f, 640.25f, 3);
   Assert.True(File.Exists(image));
   // The image is deleted before the asserts so that a failing assert does not leave it behind;
   // Dispose removes only existing.
   File.Delete(image);
   Assert.Equal(480.5f, standIn.PublishedHeight);
   Assert.Equal(640.25f, standIn.PublishedWidth);
   Assert.Equal(3, standIn.PublishedShrink);
  }

  [Fact]
  public void AboutBox_ReachesTheControl()
  {
   control.AboutBox();
   // The count is 1 because the control is new for this test and AboutBox adds one per call.
   Assert.Equal(1, standIn.AboutBoxShown);
  }
 }
}
