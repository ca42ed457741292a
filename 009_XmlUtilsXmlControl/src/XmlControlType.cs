using System;

namespace XmlUtils.XmlControl
{
  #region Enums

  /// <summary>
  /// Identifica l'allinemaneto del pulsante
  /// </summary>
  public enum ButtonAlignment
  {
    /// <summary>
    /// Imposta attraverso UserLeft / UserRight
    /// </summary>
    User,

    /// <summary>
    /// Allineamento a sinistra per tutti i pulsanti 
    /// </summary>
    Left,

    /// <summary>
    /// Allinemaneto centr per tutti i pulsanti
    /// </summary>
    Center,
    
    /// <summary>
    /// Allineamento a destra per tutti i pulsanti 
    /// </summary>
    Right,

    /// <summary>
    /// Nincs igazítás (bal felső sarok)
    /// </summary>
    None,

    /// <summary>
    /// Középre (mint Center)
    /// </summary>
    Middle,

    /// <summary>
    /// Középre (mint Center)
    /// </summary>
    MiddleCenter,

    /// <summary>
    /// Vízszintesen középre, alulra
    /// </summary>
    CenterBottom
  }

  /// <summary>
  /// Stato dell'operazione di scrittura file su disco
  /// </summary>
  public enum CameraFileStateEnum
  {
    /// <summary>
    /// Non utilizzato
    /// </summary>
    NONE,
    /// <summary>
    /// Operazione completata con successo
    /// </summary>
    OK,
    /// <summary>
    /// Errore durante copia dei dati
    /// </summary>
    ERROR,
    /// <summary>
    /// Directory di destinazione inesistente 
    /// </summary>
    ERRORPATH,
    /// <summary>
    /// Impossibile creare il path del file
    /// </summary>
    ERRORCREATE,
    /// <summary>
    /// Immagine non spostata su mmc
    /// </summary>
    NOTMOVE
  }

  /// <summary>
  /// Modalità di acquisizione immagine fotografica
  /// </summary>
  public enum CameraModeEnum
  {
    /// <summary>
    /// Utilizza i classici metodi previsti dal CF 2.0
    /// </summary>
    MICROSOFT,
    /// <summary>
    /// Utilizza metodi non standard con flush veloce
    /// </summary>
    STANDARD,
    /// <summary>
    /// Utilizza metodi avanzati per PPC intelligenti
    /// </summary>
    M3
  }

  /// <summary>
  /// ColorTable
  /// </summary>
  public enum ColorTableEnum
  {
    /// <summary>
    /// Predisposizione a colore personale
    /// </summary>
    Custom,

    /// <summary>
    /// Office2007Blue
    /// </summary>
    Office2007Blue,

    /// <summary>
    /// Office2007Silver
    /// </summary>
    Office2007Silver,

    /// <summary>
    /// Office2007Black 
    /// </summary>
    Office2007Black,

    /// <summary>
    /// Black 
    /// </summary>
    Black,

    /// <summary>
    /// Red 
    /// </summary>
    Red,

    /// <summary>
    /// Green 
    /// </summary>
    Green,

    /// <summary>
    /// IPhone-Like
    /// </summary>
    IPhone,

    /// <summary>
    /// Warning mode
    /// </summary>
    Warning,

    // Az alábbi stílusok színtábláit a GraphicsManager.GetColorTable adja.
    Basic,
    None,
    Default,
    Office2007Custom,
    ControlDescriptor,
    NORMAL,
    Color2007Blue,
    Vörös,
    Barack,
    Blue,
    Gradient,
    GreenSysColors,
    Ice,
    KICSI_A,
    MediumIsFlat,
    OliveGreen,
    OrangeGlassy_1,
    System,
    Vista,
    WhiteGray,
    XSmooth
  }

  /// <summary>
  /// Modalità di rappresentazione tastiera
  /// </summary>
  public enum KeyboardTypeEnum
  {
    /// <summary>
    /// Cifre da 0 a 9
    /// </summary>
    NUMERIC,
    /// <summary>
    /// Lettere maiuscole non accentate
    /// </summary>
    UPPERCASE,
    /// <summary>
    /// Lettere minuscole non accentate
    /// </summary>
    LOWERCASE,
    /// <summary>
    /// Lettere maiuscole comprese accentate
    /// </summary>
    UPPERCASEACCENT,
    /// <summary>
    /// Lettere minuscole comprese accentate
    /// </summary>
    LOWERCASEACCENT
  }

  /// <summary>
  /// Posizione dello schermo
  /// </summary>
  public enum ScreenAngleTypeEnum
  {
    /// <summary>
    /// Schermo verticale
    /// </summary>
    ANGLE0,
    /// <summary>
    /// Schermo orizzontale (ruotato a sinistra di 90°)
    /// </summary>
    ANGLE90,
    /// <summary>
    /// Schermo verticale rovesciato
    /// </summary>
    ANGLE180,
    /// <summary>
    /// Schermo orizzontale (ruotato a destra di 90°)
    /// </summary>
    ANGLE270
  }

  /// <summary>
  /// Texture slots for button drawing: four button states, then the same four for keyboard keys,
  /// valued 0 to 7 in declared order.
  /// </summary>
  public enum TextureEnum
  {
    /// <summary>
    /// The keyboard states repeat these at an offset of 4, so KBBTNx equals BTNx plus 4; for
    /// example KBBTNPRESSED is 6, which is BTNPRESSED 2 plus 4.
    /// </summary>
    BTNNORMAL,
    BTNNOTENABLE,
    BTNPRESSED,
    BTNSELECTED,
    /// <summary>
    /// Keep this order matched to the button states above; inserting a member shifts every later
    /// value and breaks the offset of 4.
    /// </summary>
    KBBTNNORMAL,
    KBBTNNOTENABLE,
    KBBTNPRESSED,
    KBBTNSELECTED
  }

  /// <summary>
  /// Tipi di controlli di inserimento dati
  /// </summary>
  public enum XmlControlInputTypeEnum
  {
    /// <summary>
    /// Campo di inserimento testo
    /// </summary>
    TEXT,
    /// <summary>
    /// Campo di inserimento data - formattazione in dd mm yyyy
    /// </summary>
    DATE,
    /// <summary>
    /// Campo di inserimento ora - formattazione in hh mm
    /// </summary>
    TIME
  }

  /// <summary>
  /// Tipo di selezione dati: singolo multiplo 
  /// </summary>
  public enum XmlControlSelectTypeEnum
  {
    /// <summary>
    /// All'apertura del controllo non viene selezionato nessun elemento
    /// </summary>
    NONE,
    /// <summary>
    /// All'apertura del controllo viene impostato l'item con il valore di default, altrimenti viene selezionato il primo elemento
    /// </summary>
    SINGLE,
    /// <summary>
    /// Colore della seconda selezione null id Data2:Value2 
    /// </summary>
    MULTI
  }

  /// <summary>
  /// Stato dell'acquisizione del valore
  /// </summary>
  public enum XmlControlStateEnum
  {
    /// <summary>
    /// Dato invalido
    /// </summary>
    INVALID,
    /// <summary>
    /// Convalida e chiusura controllo
    /// </summary>
    OK,
    /// <summary>
    /// Cancella il dato e chiudi il controllo
    /// </summary>
    CANCEL
  }

  /// <summary>
  /// Tipi di dato inseribile
  /// </summary>
  public enum XmlControlSystemTypeEnum
  {
    /// <summary>
    /// Stringa
    /// </summary>
    String,
    /// <summary>
    /// Numerico decimal
    /// </summary>
    Decimal,
    /// <summary>
    /// Numerico double
    /// </summary>
    Double,
    /// <summary>
    /// Numerico int
    /// </summary>
    Int32,
    /// <summary>
    /// Data Time
    /// </summary>
    DateTime
  }

  /// <summary>
  /// Tipologia controllo
  /// </summary>
  public enum XmlControlValueTypeEnum
  {
      /// <summary>
      /// Controllo sconosciuto
      /// </summary>
      NONE,
      /// <summary>
      /// Controllo XmlControlSingleGroup
      /// </summary>
      SINGLEGROUP,
      /// <summary>
      /// Controllo XmlControlMultiGroup
      /// </summary>
      MULTIGROUP,
      /// <summary>
      /// Controllo XmlControlText
      /// </summary>
      TEXT,
      /// <summary>
      /// Controllo XmlControlDate
      /// </summary>
      DATE,
      /// <summary>
      /// Controllo XmlControlTime
      /// </summary>
      TIME,
      /// <summary>
      /// Controllo XmlControlGps
      /// </summary>
      GPS,
      /// <summary>
      /// Controlli XmlControlSingleSelect
      /// </summary>
      SINGLESELECT,
      /// <summary>
      /// Controllo XmlControlMultiSelect
      /// </summary>
      MULTISELECT,
      /// <summary>
      /// Controllo XmlControlPhoto
      /// </summary>
      PHOTO
  }

  /// <summary>
  /// Modalità di stile di rappresentazione dello schermo
  /// </summary>
  public enum XmlControlVisualModeEnum
  {
    /// <summary>
    /// Gestione applicativa del controllo - cursore a disegno libero
    /// </summary>
    STANDARD,
    /// <summary>
    /// Gestione del cursore in modalità tap per scrittura
    /// </summary>
    DRAWING,
    /// <summary>
    /// Átlátszatlan háttér
    /// </summary>
    Opaque
  }

  /// <summary>
  /// Funzioni specifiche dei pulsanti tastiera
  /// </summary>
  public enum XmlKeyboardFunctionEnum
  {
    /// <summary>
    /// Pulsante vuoto
    /// </summary>
    EMPTY,
    /// <summary>
    /// Semplice pulsante di scrittura
    /// </summary>
    KEY,
    /// <summary>
    /// Cancella l'ultimo carattere
    /// </summary>
    BACKSPACE,
    /// <summary>
    /// Chiude tastiera e ritorna testo nell'XmlControl
    /// </summary>
    ENTER,
    /// <summary>
    /// Inserisce un carattere di spazio
    /// </summary>
    SPACE,
    /// <summary>
    /// Chiude la tastiera senza provocare cambio di valore
    /// </summary>
    CANCEL,
    /// <summary>
    /// Azzera il contenuto del textbox
    /// </summary>
    CLEAR,
    /// <summary>
    /// Sposta il displytarget dal pulsante al textbox grappolo precedente
    /// </summary>
    SWITCHLEFT,  // Sposta a sinistra il DisplayTarget (filtro interno ai campi di testo)
    /// <summary>
    /// Sposta il displytarget dal pulsante al textbox grappolo successivo
    /// </summary>
    SWITCHRIGHT, // Sposta a destra il DisplayTarget (filtro interno ai campi di testo)
    /// <summary>
    /// Aggiunge a sinistra al displaytarget un carattere maiuscolo-numerico-accentato
    /// </summary>
    SWITCHNUMERIC,
    /// <summary>
    /// Funzione Custom 1
    /// </summary>
    FUNCTION1,
    /// <summary>
    /// Funziona Custom 2
    /// </summary>
    FUNCTION2,
    /// <summary>
    /// Funziona Custom 3
    /// </summary>
    FUNCTION3,
    /// <summary>
    /// Inserisce sul testo il valore stringa section Text
    /// </summary>
    TEXT,
    /// <summary>
    /// Nincs funkció
    /// </summary>
    NULL
  }

  #endregion

}
