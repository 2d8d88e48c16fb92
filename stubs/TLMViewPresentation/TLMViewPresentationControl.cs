// Stand-in for the TLM view presentation ActiveX control, which is not on this machine. It reads
// no TLM file: it keeps what it is told and answers from that, checks files on the disk, takes a
// document's bookmarks from the data it is created with, and publishes a blank placeholder file.
namespace TLMVIEWPRESENTATIONLib
{
 using System;
 using System.IO;
 using System.Runtime.InteropServices;

 [ComVisible(true)]
 [ClassInterface(ClassInterfaceType.None)]
 public class TLMViewPresentationControl : _DTLMViewPresentation
 {
  public class Bookmark
  {
   public string Name;
   public int ChartId;
   public bool InPlayList;
  }

  private readonly Bookmark[] bookmarks;
  private readonly int version;
  public string CurrentFile = "";
  public bool Open;
  public string Drawing = "";
  public int StaticImage;
  public int CurrentChartId;
  public bool Broken;
  public bool FileMissing;
  public string FocusEffect = "";
  public string StepMode = "";
  public int ParentWnd;
  public int FocusWnd;
  public float PublishedHeight;
  public float PublishedWidth;
  public int PublishedShrink;
  public int AboutBoxShown;

  /// <summary>
  /// version is what an existing file reports; bookmarks are those of every document opened.
  /// </summary>
  public TLMViewPresentationControl(int version, params Bookmark[] bookmarks)
  {
   this.version = version;
   this.bookmarks = bookmarks;
  }

  /// <summary>
  /// The control as a container hands it over: a COM object wrapped in the project's own class,
  /// so that every call runs through the project's COM declarations.
  /// </summary>
  public TLMViewPresentationClass HandOver()
  {
   return (TLMViewPresentationClass)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(this), typeof(TLMViewPresentationClass));
  }

  private Bookmark At(int index)
  {
   return Open && index >= 0 && index < bookmarks.Length ? bookmarks[index] : null;
  }

  public void CloseDocument() { Open = false; }
  public int GetNumberBookmarks() { return Open ? bookmarks.Length : 0; }
  public void OpenDocument() { Open = File.Exists(CurrentFile); }
  public void SetDrawBookmark() { Drawing = "bookmark"; }
  public void SetDrawPlayList() { Drawing = "playlist"; }
  public bool TestTLMFile(string strTLMFileName) { return File.Exists(strTLMFileName); }
  public void SetCurrentTLMFile(string strTLMFileName) { CurrentFile = strTLMFileName; }
  public string GetBookmarkName(int bookmarkIndex) { Bookmark b = At(bookmarkIndex); return b == null ? "" : b.Name; }
  public string GetFocusEffect() { return FocusEffect; }
  public void SetFocusEffect(string strFocusEffect) { FocusEffect = strFocusEffect; }
  public string GetStepMode() { return StepMode; }
  public void SetStepMode(string strStepMode) { StepMode = strStepMode; }
  public void DrawStaticImage(int nDrawImage) { StaticImage = nDrawImage; }
  public void SetParentWnd(int hWnd) { ParentWnd = hWnd; }
  /// <summary>
  /// A file dialog in the real control; here it answers the current file.
  /// </summary>
  public string SelectFileDlg() { return CurrentFile; }
  public bool IsBookmarkInPlayList(int nBookmarkIndex) { Bookmark b = At(nBookmarkIndex); return b != null && b.InPlayList; }
  public void SetBroken(bool bBroken) { Broken = bBroken; }
  public bool IsChartBroken() { return Broken; }
  public void SetCurrentChartId(int nChartId) { CurrentChartId = nChartId; }
  public bool TestChart(string strTLMFileName, int nChartId) { return File.Exists(strTLMFileName) && Array.Exists(bookmarks, b => b.ChartId == nChartId); }
  /// <summary>
  /// The version given at creation for an existing file, 0 for a missing one.
  /// </summary>
  public int GetTLMFileVersion(string strTLMFileName) { return File.Exists(strTLMFileName) ? version : 0; }
  public int GetChartID(int nBookmarkIndex) { Bookmark b = At(nBookmarkIndex); return b == null ? -1 : b.ChartId; }
  public void SetFocus(int hWnd) { FocusWnd = hWnd; }
  public void SetFileMissing(bool bMissing) { FileMissing = bMissing; }
  public bool IsFileMissing() { return FileMissing; }
  /// <summary>
  /// Empty for an existing file, else a message naming the missing one.
  /// </summary>
  public string ValidateTLMVersion(string strTLMFileName) { return File.Exists(strTLMFileName) ? "" : "File not found: " + strTLMFileName; }
  public void PublishImage(string strTempFileName, float height, float width, int shrink)
  {
   PublishedHeight = height;
   PublishedWidth = width;
   PublishedShrink = shrink;
   File.WriteAllBytes(strTempFileName, new byte[0]);
  }
  public void AboutBox() { AboutBoxShown++; }
 }
}
