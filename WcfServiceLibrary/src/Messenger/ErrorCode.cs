namespace WcfServiceLibrary.Messenger {
    
    
    /// <summary>
    /// Nasledující výčet je kopírovaný ze serveru, jsou odstraněny položky (starší), netýkající se klienta a Http kódy.
    /// Je použita stejná číslování a názvy položek.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorCode", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum ErrorCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,

        /// <summary>
        /// Pro případ neznány (neodchycené zatím) chyby
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownError = 1,

        /// <summary>
        /// Požadovaný dokument nenalezen (také může být použito pro případ, že server nezná požadavek)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 2,
        
        /// <summary>
        /// Akce nelze provést, zároveň je nutno provést nějakou akci ještě před touto
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAllowed = 3,

        /// <summary>
        /// Účet nenalezen (ještě se nevytvořil?)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountNotFound = 4,

        /// <summary>
        /// Nedostatek místa pro operaci s cloudem (není dostatek prostoru)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SizeLimitReached = 5,
        
        /// <summary>
        /// Žádný přístup k soubor/složce
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessDenied = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidParams = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnauthorizedAccess = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlreadyExists = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidToken = 10,

        /// <summary>
        /// Tato zpráva je pouze ve stavu pro zamítnutí
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 11,

        /// <summary>
        /// Účet má svoji úroveň (v rámci Messengeru) a odesílatel této zprávy na nejvyšší úrovni
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LevelLimitReached = 12,

        /// <summary>
        /// Operace na serveru byla provedena, ale různé úlohu nedoběhly. Klient by měl opakovat tuto operaci za několik sekund
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uncomplete = 1000001,

        /// <summary>
        /// Složka se bude mazat (pokud se již nepřeorganizovala zpráva do složky /UnreadMessages)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MovedToBin = 1000002,
    }
}
