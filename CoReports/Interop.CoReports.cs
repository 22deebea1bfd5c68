/*
 * Declares the managed side of a COM printing component: dispatch interfaces for layers, layout
 * items and their collections, PDF417 and QR items, forms and the draw object, plus the enums
 * whose integer values pass to and from them. On the ComImport interfaces, members have no managed
 * body, and a member marked with a DispId is invoked through IDispatch under that number. Control
 * runs from ICrDraw, which opens an ICrForm from a layout file, to the form's ICrObjects
 * collection. That collection yields ICrObject items, which carry text and list cells addressed by
 * column and row. Int results from the draw object and the form are read against corError.
 */
namespace CoReports
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Dispatch interface for a layer, with its four methods at DispIds 13 to 16. Because it is an
    /// IDispatch interface, each call reaches the object through Invoke with that number rather
    /// than through a vtable slot, so changing a DispId here makes the call land on a different
    /// member of the object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EA3B1C51-54F9-11D2-9164-00C0DF49BE5E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICrLayer
    {
        
        /// <summary>
        /// InternalCall leaves the method without a managed body, and the runtime supplies the COM
        /// call. MoveTop and MoveBottom share their names with ICrObject's but use different
        /// DispIds, so one interface cannot stand in for the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void MoveTop();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void MoveBottom();
        
        /// <summary>
        /// All three arguments cross as 32-bit integers. Flags is a plain int rather than one of
        /// the enums below, so any bit pattern passes through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void ShiftPosition(int X, int Y, int Flags);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void ClearAllFields();
    }

    /// <summary>
    /// Collection reached only by enumeration. GetEnumerator is bound to DispId -4, the standard
    /// new-enum member of dispatch collections, and the custom marshaler wraps the returned
    /// IEnumVARIANT as an IEnumerator so that foreach works. The new modifier hides
    /// IEnumerable.GetEnumerator so this dispatch-bound version is the one called. Items come back
    /// as object and need a cast.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EA3B1C56-54F9-11D2-9164-00C0DF49BE5E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICrLayers : System.Collections.IEnumerable
    {
        
        /// <summary>Returns an enumerator that can iterate through a collection.</summary>
        /// <returns>An <see cref="System.Collections.IEnumerator" /> that can be used to iterate through the collection.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Dispatch interface for one layout item. Its list members take a column and a row, and its
    /// move members share names but not DispIds with ICrLayer.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("72C62C86-7A9B-11D2-91B4-00C0DF49BE5E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICrObject
    {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        void MoveTop();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        void MoveBottom();

        /// <summary>
        /// get_ListText and set_ListText share DispId 85, making them the get and put halves of one
        /// indexed dispatch property. No property is declared over them, so callers invoke the
        /// methods directly, for example set_ListText(2, 0, "abc") and then get_ListText(2, 0). The
        /// text crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        string get_ListText(int Column, int Row);
        
        /// <summary>
        /// Arguments are passed positionally under DispId 85, so the order must stay Column, Row,
        /// then the new text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        void set_ListText(int Column, int Row, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p2);

        /// <summary>
        /// Uses the same Column and Row addressing as ListText. The cell comes back as an interface
        /// pointer typed as the empty CrListCell, so none of its members can be called without a
        /// further cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        CrListCell get_CrListCell(int Column, int Row);

        /// <summary>
        /// Name of the item in its layout. Its real DispId is not in the project, so none is given.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Text printed for the item. Its real DispId is not in the project, so none is given.
        /// </summary>
        string Text { get; set; }
    }

    /// <summary>
    /// Item collection returned by ICrForm.CrObjects. It can be enumerated like ICrLayers, through
    /// DispId -4 and the same enumerator marshaler, or walked by index up to Count. The indexer
    /// takes object, so the index crosses as a VARIANT and an int such as 0 is boxed on the way.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("72C62C89-7A9B-11D2-91B4-00C0DF49BE5E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICrObjects : System.Collections.IEnumerable
    {
        
        /// <summary>Returns an enumerator that can iterate through a collection.</summary>
        /// <returns>An <see cref="System.Collections.IEnumerator" /> that can be used to iterate through the collection.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Number of items. Its real DispId is not in the project, so none is given.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Item at a 0-based position, from 0 to Count - 1.
        /// </summary>
        ICrObject this[object Index] { get; }
    }

    /// <summary>
    /// Form opened from a layout file by ICrDraw.OpenForm. Its real interface ID and DispIds are
    /// not known, so it is declared with only the members the program calls. ClearAllFields here
    /// belongs to the form, not to ICrLayer. PrintOut returns 0 or a negative corError.
    /// </summary>
    public interface ICrForm
    {
        void ClearAllFields();

        /// <summary>
        /// Route from a form to its items: the returned collection is enumerated or indexed to
        /// reach each ICrObject, along with its Name and Text.
        /// </summary>
        ICrObjects CrObjects { get; }

        int PrintOut();

        /// <summary>
        /// May be called again on a form already closed.
        /// </summary>
        int Close();
    }

    /// <summary>
    /// Draw object that starts and ends a document and opens the forms printed into it. Its real
    /// interface ID and DispIds are not known, so it is declared with only the members the program
    /// calls. Results are 0 or a corError; StartDocument returns corErrOutputNone when Output is
    /// corOutputNone.
    /// </summary>
    public interface ICrDraw
    {
        /// <summary>
        /// The returned int maps onto corError, and a negative value names a failure; for example,
        /// -9 is corErrNoPrinter and -19 is corErrOutputNone.
        /// </summary>
        int Initialize();

        ICrForm OpenForm(string FileName);

        corOutput Output { get; set; }

        /// <summary>
        /// All three arguments are strings in the order printer name, document name, title, so
        /// swapping two of them still compiles.
        /// </summary>
        int StartDocument(string PrinterName, string DocumentName, string Title);

        int EndDocument();

        int AbortDocument();
    }

    /// <summary>
    /// One cell of a list item, as returned by ICrObject.get_CrListCell. Nothing calls its members
    /// and its real interface ID is not known, so it is declared empty.
    /// </summary>
    public interface CrListCell
    {
    }

    /// <summary>
    /// Dispatch interface for a PDF417 item, with AddChild, RemoveChild and RemoveAllChild at
    /// DispIds 32 to 34. ICrQR declares the same three signatures at 18 to 20, so a call made
    /// through the wrong interface sends a different member number to the object. Child names cross
    /// as BSTRs.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("778F4174-5AD0-11D3-BD95-0090FE014382")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICrPdf417
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void AddChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szChildName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void RemoveChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szChildName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void RemoveAllChild();
    }
    /// <summary>
    /// Same three methods as ICrPdf417 at lower DispIds. The two interfaces share no base, so code
    /// handling both barcode kinds needs a separate branch for each.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("3BEF0554-4BC0-11D4-A63A-00402665FB36")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICrQR
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void AddChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szChildName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void RemoveChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szChildName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void RemoveAllChild();
    }
    
    /// <summary>
    /// Only the integer value of these enums crosses to the COM objects, so each number must stay
    /// as declared even if a member is renamed.
    /// </summary>
    public enum corAlignment
    {
        corAlignLeft = 0,
        corAlignRight = 1,
        corAlignCenter = 2,
        corAlignEven = 3,
    }

    /// <summary>
    /// Rotation values are not degrees: corAngle0 is 0 and each quarter turn steps down by one.
    /// Casting 90 to corAngle therefore gives an unnamed value, not corAngle90 (-1).
    /// </summary>
    public enum corAngle
    {
        corAngle0 = 0,
        corAngle90 = -1,
        corAngle180 = -2,
        corAngle270 = -3,
    }

    public enum corArcType
    {
        corArcArc = 0,
        corArcChord = 1,
        corArcPie = 2,
    }

    public enum corArrowExtent
    {
        corArrowExtentLow = 0,
        corArrowExtentMiddle = 1,
        corArrowExtentHigh = 2,
    }

    public enum corArrowLength
    {
        corArrowLengthLow = 0,
        corArrowLengthMiddle = 1,
        corArrowLengthHigh = 2,
    }

    public enum corArrowType
    {
        corArrowNoArrow = 0,
        corArrowArrow = 1,
        corArrowOpenArrow = 2,
        corArrowStealthArrow = 3,
        corArrowDiamondArrow = 4,
        corArrowOvalArrow = 5,
    }

    public enum corBarAdjust
    {
        corBarAdjustDefault = 0,
        corBarAdjustEasy = 1,
        corBarAdjustDetail = 2,
        corBarAdjustOutputDpi = 3,
    }

    public enum corBarcodeType
    {
        corBarcodeNw7 = 0,
        corBarcodeCode39 = 1,
        corBarcodeJan8 = 2,
        corBarcodeJan13 = 3,
        corBarcodeItf = 4,
        corBarcodeCustomer = 5,
        corBarcodeCode128 = 6,
        corBarcodeUpcE = 7,
        corBarcodeUpcA = 8,
        corBarcodeEan128 = 9,
        corBarcodeCode39FullASCII = 10,
    }

    public enum corCharacterRatio
    {
        corCharacterRatio2to1 = 0,
        corCharacterRatio3to2 = 1,
    }

    public enum corDecorateLine
    {
        corDecorateLineNone = 0,
        corDecorateLineSolid = 1,
        corDecorateLineDash = 2,
        corDecorateLineDot = 3,
        corDecorateLineDashDot = 4,
        corDecorateLineDashDotDot = 5,
        corDecorateLineDouble = 6,
        corDecorateLineBold = 7,
    }

    public enum corDirection
    {
        corDirectionLtoR = 0,
        corDirectionRtoL = 1,
        corDirectionUtoD = 2,
        corDirectionDtoU = 3,
    }

    /// <summary>
    /// FHidden on the type and on its members hides them in type-library browsers, but their values
    /// still work in code.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public enum corDocumentHeader
    {
        [System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
        corDocumentHeaderNormal = 0,
        [System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
        corDocumentHeaderSpoolManager = 1,
    }

    public enum corDrawPrintMode
    {
        corDrawPrintDocumentSetting = 0,
        corDrawPrintDriverSetting = 1,
        corDrawPrintFitToDriverSetting = 2,
        corDrawPrintJustFitToDriverSetting = 3,
        corDrawPrintAllReflectSetting = 4,
    }

    /// <summary>
    /// Result codes: 0 is success, failures are negative, and corIdOk (1) and corIdCancel (2) sit
    /// among them as positive values. A test of result &lt; 0 lets 1 and 2 through as non-errors,
    /// while result != 0 treats them as failures. The numbers -46 to -48 have no name, so casting
    /// one gives a value whose ToString is the bare number, such as "-47".
    /// </summary>
    public enum corError
    {
        corNoError = 0,
        corErrNotOpenDocument = -1,
        corErrAlreadyOpenDocument = -2,
        corErrOpenDocument = -3,
        corErrWriteDocument = -4,
        corErrReadDocument = -5,
        corErrNotOpenPrinter = -6,
        corErrAlreadyOpenPrinter = -7,
        corErrInvalidHdc = -8,
        corErrNoPrinter = -9,
        corErrPrinterNotExists = -10,
        corErrCreateDc = -11,
        corErrStartDoc = -12,
        corErrStartPage = -13,
        corErrEndPage = -14,
        corErrEndDoc = -15,
        corErrCreateDocument = -16,
        corErrOleDraw = -17,
        corErrPrinterControl = -18,
        corErrOutputNone = -19,
        corErrObjectDraw = -20,
        corErrPaperSize = -21,
        corErrAddFormDenied = -22,
        corErrNotSupported = -23,
        corErrCSVInvalidSeparator = -24,
        corErrCSVEmptyFileName = -25,
        corErrCSVEmptyData = -26,
        corErrCSVNoAvailableField = -27,
        corErrCSVNoMatch = -28,
        corErrCSVDataField = -29,
        corErrCSVBarcodeField = -30,
        corErrCSVImageField = -31,
        corErrCSVTextField = -32,
        corErrCSVListField = -33,
        corErrCSVPDF417Field = -34,
        corErrCSVQRField = -35,
        corErrCSV = -36,
        corErrNotPassword = -37,
        corErrPrintNotPermitted = -38,
        corErrNotOpenOption = -39,
        corErrAlreadyOpenOption = -40,
        corErrOptionNotRegistered = -41,
        corErrOpenExtCharFile = -42,
        corIdOk = 1,
        corIdCancel = 2,
        corErrUrl = -43,
        corErrInvalid = -44,
        corErrNoPage = -45,
        corErrOutOfMemory = -49,
        corErrOutOfDisk = -50,
        corErrInvalidFontName = -51,
    }

    public enum corFigureType
    {
        corFigureTriangle = 0,
        corFigureSquare = 1,
        corFigurePentagon = 2,
        corFigureHexagon = 3,
        corFigureHeptagon = 4,
        corFigureOctagon = 5,
    }

    public enum corFillPattern
    {
        corFillNone = 0,
        corFillSolid = 1,
        corFillHorizontal = 2,
        corFillVertical = 3,
        corFillFdiagonal = 4,
        corFillBdiagonal = 5,
        corFillCross = 6,
        corFillDiagcross = 7,
        corFillPattern1 = 8,
        corFillPattern2 = 9,
        corFillPattern3 = 10,
        corFillPattern4 = 11,
        corFillPattern5 = 12,
        corFillPattern6 = 13,
        corFillGradationVertical1 = 14,
        corFillGradationVertical2 = 15,
        corFillGradationVertical3 = 16,
        corFillGradationVertical4 = 17,
        corFillGradationHorizontal1 = 18,
        corFillGradationHorizontal2 = 19,
        corFillGradationHorizontal3 = 20,
        corFillGradationHorizontal4 = 21,
        corFillGradationDiagonalUp1 = 22,
        corFillGradationDiagonalUp2 = 23,
        corFillGradationDiagonalUp3 = 24,
        corFillGradationDiagonalUp4 = 25,
        corFillGradationDiagonalDown1 = 26,
        corFillGradationDiagonalDown2 = 27,
        corFillGradationDiagonalDown3 = 28,
        corFillGradationDiagonalDown4 = 29,
        corFillGradationCornerBox1 = 30,
        corFillGradationCornerBox2 = 31,
        corFillGradationCornerBox3 = 32,
        corFillGradationCornerBox4 = 33,
        corFillGradationCenterBox1 = 34,
        corFillGradationCenterBox2 = 35,
    }

    /// <summary>
    /// Each member is a distinct power of two from 1 to 512, so members combine with |; for
    /// example, corFlagsCompress | corFlagsNullBlank is 17. The enum lacks the Flags attribute, so
    /// ToString on 17 prints "17" instead of the two names, and Enum.IsDefined returns false for
    /// it. Test a single bit with (value &amp; member) != 0.
    /// </summary>
    public enum corFlags
    {
        corFlagsCompress = 1,
        corFlagsPrinterCheck = 2,
        /// <summary>
        /// Hidden in type-library browsers only, this bit combines like the others.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
        corFlagsSearchPicturePath = 4,
        [System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
        corFlagsEasyDraw = 8,
        corFlagsNullBlank = 16,
        corFlagsNoThrowItem = 32,
        corFlagsCrypto = 64,
        corFlagsPrintNotPermitted = 128,
        corFlagsExtCharEmbed = 256,
        corFlagsPrintOutDisk = 512,
    }

    public enum corLayerMode
    {
        corLayerModeAP = 0,
        corLayerModeLP = 1,
    }

    public enum corLineStyle
    {
        corLineNone = 0,
        corLineSolid = 1,
        corLineDash = 2,
        corLineDot = 3,
        corLineDashDot = 4,
        corLineDashDotDot = 5,
    }

    public enum corObjectType
    {
        corLabel = 0,
        corLine = 1,
        corBox = 2,
        corCircle = 3,
        corArc = 4,
        corPolygon = 5,
        corPicture = 6,
        corBarcode = 7,
        corData = 8,
        corList = 9,
        corImage = 10,
        corOle = 11,
        corText = 12,
        corPdf417 = 13,
        corQR = 14,
    }

    /// <summary>
    /// corOutputNone is 0, which is default(corOutput), so a corOutput field that is never assigned
    /// selects no output.
    /// </summary>
    public enum corOutput
    {
        corOutputNone = 0,
        corOutputPrinter = 1,
        corOutputDocument = 2,
        corOutputDC = 3,
        corOutputOption = 4,
    }

    public enum corPdfDataDivide
    {
        corPdfDataAuto = 0,
        corPdfDataOneByOne = 1,
    }

    public enum corPdfDataType
    {
        corPdfDataTypeBinary = 0,
        corPdfDataTypeFileName = 1,
    }

    /// <summary>
    /// The values start at 1, so default(corPdfEccSelect) is 0, which names no member. A value must
    /// be assigned explicitly to hold one of the two.
    /// </summary>
    public enum corPdfEccSelect
    {
        corPdfEccPercent = 1,
        corPdfEccLevel = 2,
    }

    public enum corPdfFlip
    {
        corPdfFlipNone = 0,
        corPdfFlipVertical = 1,
        corPdfFlipHorizontal = 2,
        corPdfFlipBoth = 3,
    }

    public enum corPolyType
    {
        corPolyPoly = 0,
        corPolyLine = 1,
        corCurve = 2,
        corClosedCurve = 3,
    }

    public enum corQRDataDivide
    {
        corQRDataAuto = 0,
        corQRDataOneByOne = 1,
    }

    public enum corQRDataType
    {
        corQRDataTypeBinary = 0,
        corQRDataTypeFileName = 1,
    }

    public enum corQREccLevel
    {
        corQREccLevelL = 0,
        corQREccLevelM = 1,
        corQREccLevelQ = 2,
        corQREccLevelH = 3,
    }

    /// <summary>
    /// Numbered masks are offset by one: corQRMask0 is 1 and corQRMask7 is 8, so mask n has the
    /// value n + 1. The value 0 is the automatic choice and 9 is none.
    /// </summary>
    public enum corQRMask
    {
        corQRMaskAuto = 0,
        corQRMask0 = 1,
        corQRMask1 = 2,
        corQRMask2 = 3,
        corQRMask3 = 4,
        corQRMask4 = 5,
        corQRMask5 = 6,
        corQRMask6 = 7,
        corQRMask7 = 8,
        corQRMaskNone = 9,
    }

    public enum corQRModel
    {
        corQRModel1 = 0,
        corQRModel2 = 1,
    }

    /// <summary>
    /// Members are declared out of numeric order, with Comma 1, Space 2 and Tab 3. No member is 0,
    /// so default(corSeparatorType) has no name.
    /// </summary>
    public enum corSeparatorType
    {
        corSeparatorSpace = 2,
        corSeparatorComma = 1,
        corSeparatorTab = 3,
    }

    public enum corTextEffects
    {
        corTextEffectsNone = 0,
        corTextEffectsShadow = 1,
        corTextEffectsOutline = 2,
        corTextEffectsShadowAndOutline = 3,
        corTextEffectsEmboss = 4,
        corTextEffectsEngrave = 5,
    }

    /// <summary>
    /// The values 0 to 2 overlap corAlignment's numbers, so a cast between the two enums maps
    /// corAlignVerticalCenter (1) to corAlignRight (1).
    /// </summary>
    public enum corVerticalAlignment
    {
        corAlignVerticalTop = 0,
        corAlignVerticalCenter = 1,
        corAlignVerticalBottom = 2,
    }
}
