/*
 * Declares the COM bindings that let .NET code create an ActiveX control and call its methods
 * through IDispatch. A caller declares a variable of the TLMViewPresentation interface and writes
 * new TLMViewPresentation(). The CoClass attribute turns that into creating
 * TLMViewPresentationClass, whose extern methods the runtime forwards to the COM object registered
 * under the class GUID. Calls are dispatched by DispId, so each DispId on _DTLMViewPresentation
 * must equal the one on the matching class member and the one the control itself expects. The
 * event interfaces declare no members, so the sink helper has no event to receive.
 */
namespace TLMVIEWPRESENTATIONLib
{
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 /// <summary>
 /// Sealed, hidden from type-library browsers and given no class interface of its own, so COM
 /// reaches it only through _DTLMViewPresentationEvents. Since that interface is empty, an instance
 /// answers no calls.
 /// </summary>
 [TypeLibType(TypeLibTypeFlags.FHidden)]
 [ClassInterface(ClassInterfaceType.None)]
 public sealed class _DTLMViewPresentationEvents_SinkHelper : _DTLMViewPresentationEvents
 {
  /// <summary>
  /// Public and writable so code outside the class can store a value here and read it back. Nothing
  /// in this class reads it after the constructor sets it.
  /// </summary>
  public int m_dwCookie;
  /// <summary>
  /// Internal, so only code in this assembly can create a sink; the constructor only sets the
  /// cookie to zero.
  /// </summary>
  internal _DTLMViewPresentationEvents_SinkHelper()
  {
   m_dwCookie = 0;
  }
 }
 /// <summary>
 /// InterfaceIsIDispatch makes the runtime call each member through IDispatch::Invoke by its
 /// DispId, not by vtable slot. Member order here does not matter, but changing a DispId sends the
 /// call to a different control method. The GUID is the same one TLMViewPresentation carries, so
 /// asking the object for either interface asks for the same one.
 /// </summary>
 [ComImport]
 [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
 [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
 [Guid("DACEB9F1-C23C-41D1-9BF4-9508BDBC8156")]
 public interface _DTLMViewPresentation
 {
  /// <summary>
  /// InternalCall with the Runtime code type means there is no C# body: the runtime performs the
  /// call. PreserveSig keeps the signature as written rather than reshaping it around an HRESULT,
  /// so the declared return value is what the caller receives.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(4)]
  void CloseDocument();
  /// <summary>
  /// Returns the count as a plain int. The index-taking members below (GetBookmarkName,
  /// IsBookmarkInPlayList, GetChartID) pass their index to the control unchanged, so this binding
  /// does not check any range.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(5)]
  int GetNumberBookmarks();
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(6)]
  void OpenDocument();
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(7)]
  void SetDrawBookmark();
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(8)]
  void SetDrawPlayList();
  /// <summary>
  /// The file name crosses as a BSTR, as the MarshalAs attribute states. The bool result comes back
  /// as a COM VARIANT_BOOL that the marshaller turns into a managed bool.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(9)]
  bool TestTLMFile([MarshalAs(UnmanagedType.BStr)] string strTLMFileName);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(10)]
  void SetCurrentTLMFile([MarshalAs(UnmanagedType.BStr)] string strTLMFileName);
  /// <summary>
  /// The control returns a BSTR, which the marshaller turns into a managed string; the index
  /// travels by value.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(11)]
  [return: MarshalAs(UnmanagedType.BStr)] string GetBookmarkName(int bookmarkIndex);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(12)]
  [return: MarshalAs(UnmanagedType.BStr)] string GetFocusEffect();
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(13)]
  void SetFocusEffect([MarshalAs(UnmanagedType.BStr)] string strFocusEffect);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(14)]
  [return: MarshalAs(UnmanagedType.BStr)] string GetStepMode();
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(15)]
  void SetStepMode([MarshalAs(UnmanagedType.BStr)] string strStepMode);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(16)]
  void DrawStaticImage(int nDrawImage);
  /// <summary>
  /// The window handle is typed as a 32-bit int here, so a caller holding an IntPtr handle must
  /// convert it, for example with ToInt32, before the call.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(17)]
  void SetParentWnd(int hWnd);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(18)]
  [return: MarshalAs(UnmanagedType.BStr)] string SelectFileDlg();
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(19)]
  bool IsBookmarkInPlayList(int nBookmarkIndex);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(20)]
  void SetBroken(bool bBroken);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(21)]
  bool IsChartBroken();
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(22)]
  void SetCurrentChartId(int nChartId);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(23)]
  bool TestChart([MarshalAs(UnmanagedType.BStr)] string strTLMFileName, int nChartId);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(24)]
  int GetTLMFileVersion([MarshalAs(UnmanagedType.BStr)] string strTLMFileName);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(25)]
  int GetChartID(int nBookmarkIndex);
  /// <summary>
  /// Takes the handle as an int, like SetParentWnd, so the same IntPtr conversion applies.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(26)]
  void SetFocus(int hWnd);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(27)]
  void SetFileMissing(bool bMissing);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(28)]
  bool IsFileMissing();
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(29)]
  [return: MarshalAs(UnmanagedType.BStr)] string ValidateTLMVersion([MarshalAs(UnmanagedType.BStr)] string strTLMFileName);
  /// <summary>
  /// height and width go as 4-byte floats and shrink as an int, alongside the file name as a BSTR;
  /// the call returns nothing to check.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(30)]
  void PublishImage([MarshalAs(UnmanagedType.BStr)] string strTempFileName, float height, float width, int shrink);
  /// <summary>
  /// -552 is the standard dispatch ID for a control's About box, so containers can call this member
  /// without knowing the control's other IDs.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(-552)]
  void AboutBox();
 }
 /// <summary>
 /// The control's event dispinterface; it declares no events.
 /// </summary>
 [ComImport]
 [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
 [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
 [Guid("5B0A9E57-3C1D-4F62-9A8E-2D7C41B6F0A3")]
 public interface _DTLMViewPresentationEvents
 {
 }
 /// <summary>
 /// The managed event interface matching _DTLMViewPresentationEvents; empty, as it is.
 /// </summary>
 [ComVisible(false)]
 [TypeLibType(TypeLibTypeFlags.FHidden)]
 public interface _DTLMViewPresentationEvents_Event
 {
 }
 /// <summary>
 /// The coclass interface: callers declare the control by this type.
 /// </summary>
 [ComImport]
 [Guid("DACEB9F1-C23C-41D1-9BF4-9508BDBC8156")]
 [CoClass(typeof(TLMViewPresentationClass))]
 public interface TLMViewPresentation : _DTLMViewPresentation, _DTLMViewPresentationEvents_Event
 {
 }
 /// <summary>
 /// ComImport with extern members means constructing this class makes the runtime create the COM
 /// object whose CLSID is the Guid below and wrap it. FControl and FCanCreate mark it in the type
 /// library as a creatable control. ComSourceInterfaces names the empty event interface, written as
 /// a NUL-separated list that ends in two NUL characters.
 /// </summary>
 [ClassInterface(ClassInterfaceType.None)]
 [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
 [ComSourceInterfaces("TLMVIEWPRESENTATIONLib._DTLMViewPresentationEvents\u0000\u0000")]
 [Guid("7CAC262E-875D-4DCB-ABA9-71A9313708FD")]
 [ComImport]
 public class TLMViewPresentationClass : _DTLMViewPresentation, TLMViewPresentation, _DTLMViewPresentationEvents_Event
 {
  /// <summary>
  /// Each class member repeats an interface method with the same DispId. The attributes appear in
  /// varying order from member to member, which has no effect. virtual extern leaves the body to
  /// the runtime.
  /// </summary>
  [DispId(4)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  public virtual extern void CloseDocument();
  [DispId(5)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  public virtual extern int GetNumberBookmarks();
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [DispId(6)]
  [PreserveSig]
  public virtual extern void OpenDocument();
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [DispId(7)]
  public virtual extern void SetDrawBookmark();
  [PreserveSig]
  [DispId(8)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern void SetDrawPlayList();
  /// <summary>
  /// [In] marks the BSTR argument as one-way into the control, which matches the interface
  /// declaration, where string parameters are in by default.
  /// </summary>
  [PreserveSig]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [DispId(9)]
  public virtual extern bool TestTLMFile([MarshalAs(UnmanagedType.BStr), In] string strTLMFileName);
  [DispId(10)]
  [PreserveSig]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern void SetCurrentTLMFile([MarshalAs(UnmanagedType.BStr), In] string strTLMFileName);
  /// <summary>
  /// As in the interface, the BSTR return is marked on the return value, so the caller gets a
  /// managed string, and the index is an input only.
  /// </summary>
  [PreserveSig]
  [DispId(11)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [return: MarshalAs(UnmanagedType.BStr)]
  public virtual extern string GetBookmarkName([In] int bookmarkIndex);
  [DispId(12)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  [return: MarshalAs(UnmanagedType.BStr)]
  public virtual extern string GetFocusEffect();
  [DispId(13)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  public virtual extern void SetFocusEffect([MarshalAs(UnmanagedType.BStr), In] string strFocusEffect);
  [DispId(14)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [return: MarshalAs(UnmanagedType.BStr)]
  [PreserveSig]
  public virtual extern string GetStepMode();
  [PreserveSig]
  [DispId(15)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern void SetStepMode([In, MarshalAs(UnmanagedType.BStr)] string strStepMode);
  [DispId(16)]
  [PreserveSig]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern void DrawStaticImage(int nDrawImage);
  [DispId(17)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  public virtual extern void SetParentWnd(int hWnd);
  /// <summary>
  /// Returns the control's BSTR as a managed string; the marshalling is the same as for the other
  /// string getters.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [DispId(18)]
  [PreserveSig]
  [return: MarshalAs(UnmanagedType.BStr)]
  public virtual extern string SelectFileDlg();
  [DispId(19)]
  [PreserveSig]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern bool IsBookmarkInPlayList(int nBookmarkIndex);
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [DispId(20)]
  [PreserveSig]
  public virtual extern void SetBroken(bool bBroken);
  [DispId(21)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  public virtual extern bool IsChartBroken();
  [PreserveSig]
  [DispId(22)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern void SetCurrentChartId(int nChartId);
  /// <summary>
  /// The file name is marshalled as an [In] BSTR and the chart id as an int by value; the bool
  /// comes back as in TestTLMFile.
  /// </summary>
  [DispId(23)]
  [PreserveSig]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern bool TestChart([In, MarshalAs(UnmanagedType.BStr)] string strTLMFileName, int nChartId);
  [PreserveSig]
  [DispId(24)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern int GetTLMFileVersion([MarshalAs(UnmanagedType.BStr), In] string strTLMFileName);
  [PreserveSig]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [DispId(25)]
  public virtual extern int GetChartID(int nBookmarkIndex);
  [DispId(26)]
  [PreserveSig]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern void SetFocus(int hWnd);
  [DispId(27)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  public virtual extern void SetFileMissing(bool bMissing);
  [DispId(28)]
  [PreserveSig]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern bool IsFileMissing();
  [PreserveSig]
  [DispId(29)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [return: MarshalAs(UnmanagedType.BStr)]
  public virtual extern string ValidateTLMVersion([In, MarshalAs(UnmanagedType.BStr)] string strTLMFileName);
  /// <summary>
  /// Marshalling matches the interface member: the string as an [In] BSTR, the two sizes as floats
  /// and shrink as an int.
  /// </summary>
  [DispId(30)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  [PreserveSig]
  public virtual extern void PublishImage([In, MarshalAs(UnmanagedType.BStr)] string strTempFileName, float height, float width, int shrink);
  /// <summary>
  /// Must keep the same -552 ID as the interface member. As with every other pair here, calls
  /// through the class and through the interface only reach the same control method while the two
  /// IDs agree.
  /// </summary>
  [DispId(-552)]
  [PreserveSig]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  public virtual extern void AboutBox();
 }
}
