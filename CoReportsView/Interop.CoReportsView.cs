namespace CoReportsView {
    using System;
    
    
    /// <summary>
    /// Error codes
    /// </summary>
    public enum corViewErrors {
        
        /// <summary>
        /// Return code for OK or Print
        /// </summary>
        corViewIdOk = 1,
        
        /// <summary>
        /// Return code for Cancel or the "Cancel" button
        /// </summary>
        corViewIdCancel = 2,
        
        /// <summary>
        /// No error
        /// </summary>
        corViewNoError = 0,
        
        /// <summary>
        /// Report file not open
        /// </summary>
        corViewErrNotOpenDocument = -1,
        
        /// <summary>
        /// Report file already open
        /// </summary>
        corViewErrAlreadyOpenDocument = -2,
        
        /// <summary>
        /// Report file could not be opened
        /// </summary>
        corViewErrOpenDocument = -3,
        
        /// <summary>
        /// Report file not read or read wrongly
        /// </summary>
        corViewErrReadDocument = -5,
        
        /// <summary>
        /// Printer not identified
        /// </summary>
        corViewErrNoPrinter = -9,
        
        /// <summary>
        /// Printer not found
        /// </summary>
        corViewErrPrinterNotExists = -10,
        
        /// <summary>
        /// Device context cannot be created
        /// </summary>
        corViewErrCreateDc = -11,
        
        /// <summary>
        /// Printing - error at start
        /// </summary>
        corViewErrStartDoc = -12,
        
        /// <summary>
        /// Printing - error at start of a new page
        /// </summary>
        corViewErrStartPage = -13,
        
        /// <summary>
        /// Printing - error at end of page
        /// </summary>
        corViewErrEndPage = -14,
        
        /// <summary>
        /// Printing - error at end
        /// </summary>
        corViewErrEndDoc = -15,
        
        /// <summary>
        /// Not enough memory
        /// </summary>
        corViewErrMemory = -101,
        
        /// <summary>
        /// Error in printer control commands
        /// </summary>
        corViewErrPrinterControl = -18,
        
        /// <summary>
        /// Error drawing an object
        /// </summary>
        corViewErrObjectDraw = -20,
        
        /// <summary>
        /// Error in paper size
        /// </summary>
        corViewErrInvalidPaperSize = -21,
        
        /// <summary>
        /// AddForm was refused by the printer
        /// </summary>
        corViewErrAddFormDenied = -22,
        
        /// <summary>
        /// Printer no longer allows printing
        /// </summary>
        corViewErrPrintNotPermitted = -23,
        
        /// <summary>
        /// No pages to print
        /// </summary>
        corViewErrNoPrintPages = -102,
        
        /// <summary>
        /// Cancelled by the user
        /// </summary>
        corViewErrUserCancel = -103,
        
        /// <summary>
        /// Error in the page numbers given
        /// </summary>
        corViewErrInvalidPage = -104,
        
        /// <summary>
        /// No previous page
        /// </summary>
        corViewErrNoPreviousPage = -105,
        
        /// <summary>
        /// No next page
        /// </summary>
        corViewErrNoNextPage = -106,
    }
    
    /// <summary>
    /// Page scaling
    /// </summary>
    public enum corViewScaleMode {
        
        /// <summary>
        /// Fit the printout to the page width
        /// </summary>
        corViewScaleFitToWidth = 0,
        
        /// <summary>
        /// Fit the printout to the page height
        /// </summary>
        corViewScaleFitToHeight = 1,
        
        /// <summary>
        /// Fit the printout to the whole page
        /// </summary>
        corViewScaleFitToWhole = 2,
        
        /// <summary>
        /// Scale the printout by the factor &lt;nScaleZoom&gt;
        /// </summary>
        corViewScaleValue = 3,
    }
    
    /// <summary>
    /// All optional display elements
    /// </summary>
    public enum corShowToolBars {
        
        /// <summary>
        /// No optional display elements shown on screen
        /// </summary>
        corShowNoBars = 0,
        
        /// <summary>
        /// Main toolbar
        /// </summary>
        corShowMainBar = 1,
        
        /// <summary>
        /// Page selection bar
        /// </summary>
        corShowPageBar = 2,
        
        /// <summary>
        /// Zoom selection bar
        /// </summary>
        corShowScaleBar = 4,
    }
    
    /// <summary>
    /// Flags for various occasions
    /// </summary>
    public enum corViewFlags {
        
        /// <summary>
        /// Check before display that a printer exists
        /// </summary>
        corViewFlagsPrinterCheck = 2,
        
        /// <summary>
        /// Ask before printing where to print
        /// </summary>
        corViewFlagsShowPrintDialog = 4,
        
        /// <summary>
        /// Redirect the print output to a disk file
        /// </summary>
        corViewFlagsPrintOutDisk = 512,
    }
    
    /// <summary>
    /// For reading the return code after printing, cancel included
    /// </summary>
    public enum corPrintingStatus {
        
        /// <summary>
        /// No Error
        /// </summary>
        corPrintingStatusNoError = 0,
        
        /// <summary>
        /// Error
        /// </summary>
        corPrintingStatusError = -1,
        
        /// <summary>
        /// User Abort
        /// </summary>
        corPrintingStatusUserAbort = -3,
        
        /// <summary>
        /// Disk Full
        /// </summary>
        corPrintingStatusOutOfDisk = -4,
        
        /// <summary>
        /// Memory Full
        /// </summary>
        corPrintingStatusOutOfMemory = -5,
    }
}
