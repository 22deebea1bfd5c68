namespace CoReportsView {
    using System;
    
    
    /// <summary>
    /// Fehlercodes
    /// </summary>
    public enum corViewErrors {
        
        /// <summary>
        /// Returncode für OK bzw. Drucken
        /// </summary>
        corViewIdOk = 1,
        
        /// <summary>
        /// Returncode für Cancel bzw. Button "Abbruch"
        /// </summary>
        corViewIdCancel = 2,
        
        /// <summary>
        /// Fehlerfrei
        /// </summary>
        corViewNoError = 0,
        
        /// <summary>
        /// Report-Datei nicht geöffnet
        /// </summary>
        corViewErrNotOpenDocument = -1,
        
        /// <summary>
        /// Report-Datei wurde bereits geöffnet
        /// </summary>
        corViewErrAlreadyOpenDocument = -2,
        
        /// <summary>
        /// Report-Datei konnte nicht geöffnet werden
        /// </summary>
        corViewErrOpenDocument = -3,
        
        /// <summary>
        /// Report-Datei wurde nicht bzw. falsch gelesen
        /// </summary>
        corViewErrReadDocument = -5,
        
        /// <summary>
        /// Drucker nicht identifiziert
        /// </summary>
        corViewErrNoPrinter = -9,
        
        /// <summary>
        /// Drucker nicht gefunden
        /// </summary>
        corViewErrPrinterNotExists = -10,
        
        /// <summary>
        /// Device-Context kann nicht erzeugt werden
        /// </summary>
        corViewErrCreateDc = -11,
        
        /// <summary>
        /// Drucken - Beginn-Fehler
        /// </summary>
        corViewErrStartDoc = -12,
        
        /// <summary>
        /// Drucken - Beginn neue Seite
        /// </summary>
        corViewErrStartPage = -13,
        
        /// <summary>
        /// Drucken - Ende Seite
        /// </summary>
        corViewErrEndPage = -14,
        
        /// <summary>
        /// Drucken - Schlußfehler
        /// </summary>
        corViewErrEndDoc = -15,
        
        /// <summary>
        /// Speicher reicht nicht aus
        /// </summary>
        corViewErrMemory = -101,
        
        /// <summary>
        /// Fehler bei Kommandos zur Druckersteuerung
        /// </summary>
        corViewErrPrinterControl = -18,
        
        /// <summary>
        /// Fehler bei Zeichnen eines Objekts
        /// </summary>
        corViewErrObjectDraw = -20,
        
        /// <summary>
        /// Fehler bei Papiergröße
        /// </summary>
        corViewErrInvalidPaperSize = -21,
        
        /// <summary>
        /// AddForm wurde vom Drucker abgelehnt
        /// </summary>
        corViewErrAddFormDenied = -22,
        
        /// <summary>
        /// Drucker erlaubt das Drucken nicht mehr
        /// </summary>
        corViewErrPrintNotPermitted = -23,
        
        /// <summary>
        /// Kein Umlauf
        /// </summary>
        corViewErrNoPrintPages = -102,
        
        /// <summary>
        /// Benutzer-Abbruch
        /// </summary>
        corViewErrUserCancel = -103,
        
        /// <summary>
        /// Fehler bei der Angabe von Seitenzahlen
        /// </summary>
        corViewErrInvalidPage = -104,
        
        /// <summary>
        /// Fehler bei der Angabe von Seitenzahlen oder falscher Button
        /// </summary>
        corViewErrNoPreviousPage = -105,
        
        /// <summary>
        /// Fehler bei der Angabe von Seitenzahlen oder falscher Button
        /// </summary>
        corViewErrNoNextPage = -106,
    }
    
    /// <summary>
    /// Seiten-Skalierung
    /// </summary>
    public enum corViewScaleMode {
        
        /// <summary>
        /// Ausdruck in Seitenbreite anpassen
        /// </summary>
        corViewScaleFitToWidth = 0,
        
        /// <summary>
        /// Ausdruck in Seitenhöhe anpassen
        /// </summary>
        corViewScaleFitToHeight = 1,
        
        /// <summary>
        /// Ausdruck in ganzer Seite anpassen
        /// </summary>
        corViewScaleFitToWhole = 2,
        
        /// <summary>
        /// Ausdruck auf den Faktor &lt;nScaleZoom&gt; anpassen
        /// </summary>
        corViewScaleValue = 3,
    }
    
    /// <summary>
    /// Definition aller optionalen Anzeigeelemente
    /// </summary>
    public enum corShowToolBars {
        
        /// <summary>
        /// keine optionale Anzeigeelemente am Bildschirm angezeigt
        /// </summary>
        corShowNoBars = 0,
        
        /// <summary>
        /// Hauptsymbolleiste
        /// </summary>
        corShowMainBar = 1,
        
        /// <summary>
        /// Seiten-Auswahlleiste
        /// </summary>
        corShowPageBar = 2,
        
        /// <summary>
        /// Zoom-Auswahlleiste
        /// </summary>
        corShowScaleBar = 4,
    }
    
    /// <summary>
    /// Flags für die unterschiedlichsten Begebenheiten
    /// </summary>
    public enum corViewFlags {
        
        /// <summary>
        /// Vor Anzeige Prüfung, ob Drucker vorhanden
        /// </summary>
        corViewFlagsPrinterCheck = 2,
        
        /// <summary>
        /// Vor Drucken fragen, ob wohin gedruckt werden soll
        /// </summary>
        corViewFlagsShowPrintDialog = 4,
        
        /// <summary>
        /// Druckausgabe in Diskdatei umleiten
        /// </summary>
        corViewFlagsPrintOutDisk = 512,
    }
    
    /// <summary>
    /// Für die Auswertung des Returncodes nach dem Druck mit Berücksichtigung von Abbruch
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
