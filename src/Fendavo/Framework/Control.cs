using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Fendavo.Framework
{
    #region Enums and structs
    /// <summary>
    /// Unnumbered members take 0, 1, 2 in order, matching the WM_ACTIVATE state codes, so
    /// reordering changes their values.
    /// </summary>
    public enum ActivateState
    {
        WA_INACTIVE,
        WA_ACTIVE,
        WA_CLICKACTIVE
    };

    /// <summary>
    /// Byte-sized so the values fit BLENDFUNCTION: AC_SRC_OVER goes in BlendOp and AC_SRC_ALPHA in
    /// AlphaFormat.
    /// </summary>
    public enum AlphaFlags : byte
    {
        AC_SRC_OVER = 0x00,
        AC_SRC_ALPHA = 0x01
    }

    public struct BITMAP
    {
        public long bmType;
        public long bmWidth;
        public long bmHeight;
        public long bmWidthBytes;
        public short bmPlanes;
        public short bmBitsPixel;
        public IntPtr bmBits;
    }

    /// <summary>
    /// Pack = 1 and four byte fields keep the struct at exactly 4 bytes in the native field order,
    /// so the fields must not be reordered or widened.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BLENDFUNCTION
    {
        public byte BlendOp;
        public byte BlendFlags;
        public byte SourceConstantAlpha;
        public byte AlphaFormat;
    }

    /// <summary>
    /// Values match the SetBkMode mode codes.
    /// </summary>
    public enum BackgroundMode
    {
        /// <summary>
        /// Background remains untouched. 
        /// </summary>
        TRANSPARENT = 1,

        /// <summary>
        /// Background is filled with the current background color before the text is drawn. 
        /// </summary>
        OPAQUE = 2
    }
    public enum ClipboardFormats : uint
    {
        /// <summary>Text format. Each line ends with a carriage return/linefeed (CR-LF) combination.
        /// A null character signals the end of the data. Use this format for ANSI text.</summary>
        CF_TEXT = 1,
        /// <summary>A handle to a bitmap (HBITMAP).</summary>
        CF_BITMAP = 2,
        /// <summary>Handle to a metafile picture format as defined by the METAFILEPICT structure.
        /// When passing a CF_METAFILEPICT handle by means of DDE, the application responsible
        /// for deleting hMem should also free the metafile referred to by the CF_METAFILEPICT handle.</summary>
        CF_METAFILEPICT = 3,
        /// <summary>Microsoft Symbolic Link (SYLK) format. For more information, see <a href="https://support.microsoft.com/en-us/help/323286/xl-the-intended-format-for-slk-files">Microsoft Help and Support</a>.
        /// </summary>
        CF_SYLK = 4,
        /// <summary>Software Arts' Data Interchange Format. For more information, see <a href="https://www.loc.gov/preservation/digital/formats/fdd/fdd000511.shtml">Sustainable
        /// Development of Electronic Records</a>.</summary>
        CF_DIF = 5,
        /// <summary>Tagged-image file format (TIFF). For more information, see the TIFF specification, which is available in PDF format from <a href="http://.partners.adobe.com/public/developer/tiff/index.html">Adobe Corporation</a>.</summary>
        CF_TIFF = 6,
        /// <summary>Text format containing characters in the OEM character set. Each line
        /// ends with a carriage return/linefeed (CR-LF) combination. A null character
        /// signals the end of the data.</summary>
        CF_OEMTEXT = 7,
        /// <summary>A memory object containing a BITMAPINFO structure followed by the bitmap bits.</summary>
        CF_DIB = 8,
        /// <summary>Handle to a color palette. Whenever an application places data in the
        /// clipboard that depends on or assumes a color palette, it should place the palette
        /// on the clipboard as well. If the clipboard contains data in the CF_PALETTE
        /// (logical color palette) format, the application should use the SelectPalette
        /// and RealizePalette functions to realize (compare) any other data in the clipboard
        /// against that logical palette. When displaying clipboard data, the clipboard
        /// always uses as its current palette any object on the clipboard that is in the
        /// CF_PALETTE format.</summary>
        CF_PALETTE = 9,
        /// <summary>Data for the pen extensions to the Microsoft Windows for Pen computing.</summary>
        CF_PENDATA = 10,
        /// <summary>Represents audio data more complex than can be represented in a CF_WAVE standard wave format.</summary>
        CF_RIFF = 11,
        /// <summary>Represents audio data in one of the standard wave formats, such as 11 kHz or 22 kHz PCM.</summary>
        CF_WAVE = 12,
        /// <summary>Unicode text format. Each line ends with a carriage return/linefeed (CR-LF) combination.
        /// A null character signals the end of the data.</summary>
        CF_UNICODETEXT = 13,
        /// <summary>A handle to an enhanced metafile (HENHMETAFILE).</summary>
        CF_ENHMETAFILE = 14,
        /// <summary>A handle to type HDROP that identifies a list of files. An application
        /// can retrieve information about the files by passing the handle to the DragQueryFile
        /// function.</summary>
        CF_HDROP = 15,
        /// <summary>The data is a handle to the locale identifier associated with text in the clipboard.
        /// When you close the clipboard, if it contains CF_TEXT data but no CF_LOCALE
        /// data, the system automatically sets the CF_LOCALE format to the current input
        /// language. You can use the CF_LOCALE format to associate a different locale with
        /// the clipboard text.
        /// An application that pastes text from the clipboard can retrieve this format to
        /// determine which character set was used to generate the text.
        /// Note that the clipboard does not support plain text in multiple character sets.
        /// To achieve this, use a formatted text data type such as RTF instead.
        /// The system uses the code page associated with CF_LOCALE to implicitly convert
        /// from CF_TEXT to CF_UNICODETEXT. Therefore, the correct code page table is used
        /// for the conversion.</summary>
        CF_LOCALE = 16,
        CF_MAX = 17,
        CF_OWNERDISPLAY = 0x0080,
        CF_DSPTEXT = 0x0081,
        CF_DSPBITMAP = 0x0082,
        CF_DSPMETAFILEPICT = 0x0083,
        CF_DSPENHMETAFILE = 0x008E,
        /// <summary>
        /// FIRST and LAST bound an inclusive range: 0x0200 to 0x02FF is 256 private format numbers.
        /// </summary>
        CF_PRIVATEFIRST = 0x0200,
        CF_PRIVATELAST = 0x02FF,
        /// <summary>
        /// Same inclusive rule: 0x0300 to 0x03FF gives 256 GDI-object formats.
        /// </summary>
        CF_GDIOBJFIRST = 0x0300,
        CF_GDIOBJLAST = 0x03FF
    }
    public enum ComboBoxMessages : int
    {
        /// <summary>
        /// 343 is 0x157; the message returns nonzero while the combo box list is dropped down.
        /// </summary>
        CB_GETDROPPEDSTATE = 343
    }
    /// <summary>
    /// Flags are combined with |; each one names a group of common control classes.
    /// </summary>
    [Flags]
    public enum CommonControlInitFlags
    {
        ICC_LISTVIEW_CLASSES = 0x00000001,
        ICC_TREEVIEW_CLASSES = 0x00000002,
        ICC_BAR_CLASSES = 0x00000004,
        ICC_TAB_CLASSES = 0x00000008,
        ICC_UPDOWN_CLASS = 0x00000010,
        ICC_PROGRESS_CLASS = 0x00000020,
        ICC_HOTKEY_CLASS = 0x00000040,
        ICC_ANIMATE_CLASS = 0x00000080,
        /// <summary>
        /// 0xFF is the union of the eight flags above, 0x01 through 0x80.
        /// </summary>
        ICC_WIN95_CLASSES = 0x000000FF,
        ICC_DATE_CLASSES = 0x00000100,
        ICC_USEREX_CLASSES = 0x00000200,
        ICC_COOL_CLASSES = 0x00000400,
        ICC_INTERNET_CLASSES = 0x00000800,
        ICC_PAGESCROLLER_CLASS = 0x00001000,
        ICC_NATIVEFNTCTL_CLASS = 0x00002000
    }
    [Flags]
    public enum CommonControlStyles
    {
        /// <summary>
        /// The low two bits form one value, not separate flags: CCS_BOTTOM (3) contains the CCS_TOP
        /// bit, so HasFlag(CCS_TOP) is also true for bottom. Compare value &amp; 3 instead.
        /// </summary>
        CCS_TOP = 0x00000001,
        CCS_NOMOVEY = 0x00000002,
        CCS_BOTTOM = 0x00000003,
        CCS_NORESIZE = 0x00000004,
        CCS_NOPARENTALIGN = 0x00000008,
        CCS_ADJUSTABLE = 0x00000020,
        CCS_NODIVIDER = 0x00000040,
        CCS_VERT = 0x00000080,
        /// <summary>
        /// 0x80 | 0x01 gives 0x81; CCS_RIGHT is 0x83 and CCS_NOMOVEX is 0x82.
        /// </summary>
        CCS_LEFT = (CCS_VERT | CCS_TOP),
        CCS_RIGHT = (CCS_VERT | CCS_BOTTOM),
        CCS_NOMOVEX = (CCS_VERT | CCS_NOMOVEY)
    }
    #endregion
}
