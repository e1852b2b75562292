#pragma warning disable 1591

namespace ReportPlugin.client {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Report_Listing_Client : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dt_deliverydetailRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEPHONE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.TELEPHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“TELEPHONE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.TELEPHONEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string APPLY_DELIVERY_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.APPLY_DELIVERY_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“APPLY_DELIVERY_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.APPLY_DELIVERY_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DELIVERY_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DELIVERY_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DELIVERY_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LATESTDELIVERYTIME {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.LATESTDELIVERYTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“LATESTDELIVERYTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.LATESTDELIVERYTIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PAYMENT_OS_LTIME {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.PAYMENT_OS_LTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“PAYMENT_OS_LTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.PAYMENT_OS_LTIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_CONFIRM_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DELIVERY_CONFIRM_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DELIVERY_CONFIRM_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DELIVERY_CONFIRM_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECTION {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.OBJECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“OBJECTION”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.OBJECTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONFIRMDELIVERYTIME_B {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.CONFIRMDELIVERYTIME_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“CONFIRMDELIVERYTIME_B”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.CONFIRMDELIVERYTIME_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELISTING_CONFIRM_STAT {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DELISTING_CONFIRM_STATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DELISTING_CONFIRM_STAT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DELISTING_CONFIRM_STATColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELISTING_CONFIRM_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DELISTING_CONFIRM_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DELISTING_CONFIRM_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DELISTING_CONFIRM_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELISTING_DELIVERY_MARGIN {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DELISTING_DELIVERY_MARGINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DELISTING_DELIVERY_MARGIN”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DELISTING_DELIVERY_MARGINColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LISTING_CONFIRM_STAT {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.LISTING_CONFIRM_STATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“LISTING_CONFIRM_STAT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.LISTING_CONFIRM_STATColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LISTING_CONFIRM_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.LISTING_CONFIRM_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“LISTING_CONFIRM_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.LISTING_CONFIRM_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEDUCTIONFLAG {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DEDUCTIONFLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DEDUCTIONFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DEDUCTIONFLAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PACTWEIGHT {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.PACTWEIGHTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“PACTWEIGHT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.PACTWEIGHTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.indexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“index”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.indexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAR_DATENull() {
                return this.IsNull(this.tabledt_deliverydetail.CLEAR_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAR_DATENull() {
                this[this.tabledt_deliverydetail.CLEAR_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_NONull() {
                return this.IsNull(this.tabledt_deliverydetail.DELIVERY_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_NONull() {
                this[this.tabledt_deliverydetail.DELIVERY_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSETTLEENDTYPENull() {
                return this.IsNull(this.tabledt_deliverydetail.SETTLEENDTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSETTLEENDTYPENull() {
                this[this.tabledt_deliverydetail.SETTLEENDTYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIRMTYPENull() {
                return this.IsNull(this.tabledt_deliverydetail.FIRMTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIRMTYPENull() {
                this[this.tabledt_deliverydetail.FIRMTYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPICKERFIRMIDNull() {
                return this.IsNull(this.tabledt_deliverydetail.PICKERFIRMIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPICKERFIRMIDNull() {
                this[this.tabledt_deliverydetail.PICKERFIRMIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPICKERNAMENull() {
                return this.IsNull(this.tabledt_deliverydetail.PICKERNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPICKERNAMENull() {
                this[this.tabledt_deliverydetail.PICKERNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPICKERPAPERSCODENull() {
                return this.IsNull(this.tabledt_deliverydetail.PICKERPAPERSCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPICKERPAPERSCODENull() {
                this[this.tabledt_deliverydetail.PICKERPAPERSCODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLISTING_NONull() {
                return this.IsNull(this.tabledt_deliverydetail.LISTING_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLISTING_NONull() {
                this[this.tabledt_deliverydetail.LISTING_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLISTING_NAMENull() {
                return this.IsNull(this.tabledt_deliverydetail.LISTING_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLISTING_NAMENull() {
                this[this.tabledt_deliverydetail.LISTING_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLISTING_TELENull() {
                return this.IsNull(this.tabledt_deliverydetail.LISTING_TELEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLISTING_TELENull() {
                this[this.tabledt_deliverydetail.LISTING_TELEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLISTING_FAXNull() {
                return this.IsNull(this.tabledt_deliverydetail.LISTING_FAXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLISTING_FAXNull() {
                this[this.tabledt_deliverydetail.LISTING_FAXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLISTING_MAILNull() {
                return this.IsNull(this.tabledt_deliverydetail.LISTING_MAILColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLISTING_MAILNull() {
                this[this.tabledt_deliverydetail.LISTING_MAILColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOMMODITY_NAMENull() {
                return this.IsNull(this.tabledt_deliverydetail.COMMODITY_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOMMODITY_NAMENull() {
                this[this.tabledt_deliverydetail.COMMODITY_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBS_FLAGNull() {
                return this.IsNull(this.tabledt_deliverydetail.BS_FLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBS_FLAGNull() {
                this[this.tabledt_deliverydetail.BS_FLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tabledt_deliverydetail.DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tabledt_deliverydetail.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQUANTITYNull() {
                return this.IsNull(this.tabledt_deliverydetail.QUANTITYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQUANTITYNull() {
                this[this.tabledt_deliverydetail.QUANTITYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMINDELIVERY_NUMNull() {
                return this.IsNull(this.tabledt_deliverydetail.MINDELIVERY_NUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMINDELIVERY_NUMNull() {
                this[this.tabledt_deliverydetail.MINDELIVERY_NUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_PRICENull() {
                return this.IsNull(this.tabledt_deliverydetail.DELIVERY_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_PRICENull() {
                this[this.tabledt_deliverydetail.DELIVERY_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAGIONull() {
                return this.IsNull(this.tabledt_deliverydetail.AGIOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAGIONull() {
                this[this.tabledt_deliverydetail.AGIOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPAYMENTNull() {
                return this.IsNull(this.tabledt_deliverydetail.PAYMENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPAYMENTNull() {
                this[this.tabledt_deliverydetail.PAYMENTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINITIALPAYMENTNull() {
                return this.IsNull(this.tabledt_deliverydetail.INITIALPAYMENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINITIALPAYMENTNull() {
                this[this.tabledt_deliverydetail.INITIALPAYMENTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIRSTPAYMENTNull() {
                return this.IsNull(this.tabledt_deliverydetail.FIRSTPAYMENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIRSTPAYMENTNull() {
                this[this.tabledt_deliverydetail.FIRSTPAYMENTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFINALPAYMENTNull() {
                return this.IsNull(this.tabledt_deliverydetail.FINALPAYMENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFINALPAYMENTNull() {
                this[this.tabledt_deliverydetail.FINALPAYMENTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPAYMENT_OSNull() {
                return this.IsNull(this.tabledt_deliverydetail.PAYMENT_OSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPAYMENT_OSNull() {
                this[this.tabledt_deliverydetail.PAYMENT_OSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREALPAYNull() {
                return this.IsNull(this.tabledt_deliverydetail.REALPAYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREALPAYNull() {
                this[this.tabledt_deliverydetail.REALPAYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEFAULTFINE_BNull() {
                return this.IsNull(this.tabledt_deliverydetail.DEFAULTFINE_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEFAULTFINE_BNull() {
                this[this.tabledt_deliverydetail.DEFAULTFINE_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEFAULTFINE_SNull() {
                return this.IsNull(this.tabledt_deliverydetail.DEFAULTFINE_SColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEFAULTFINE_SNull() {
                this[this.tabledt_deliverydetail.DEFAULTFINE_SColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSETTLEQTY_BNull() {
                return this.IsNull(this.tabledt_deliverydetail.SETTLEQTY_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSETTLEQTY_BNull() {
                this[this.tabledt_deliverydetail.SETTLEQTY_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONFIRMTIME_BNull() {
                return this.IsNull(this.tabledt_deliverydetail.CONFIRMTIME_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONFIRMTIME_BNull() {
                this[this.tabledt_deliverydetail.CONFIRMTIME_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSETTLEQTY_SNull() {
                return this.IsNull(this.tabledt_deliverydetail.SETTLEQTY_SColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSETTLEQTY_SNull() {
                this[this.tabledt_deliverydetail.SETTLEQTY_SColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONFIRMTIME_SNull() {
                return this.IsNull(this.tabledt_deliverydetail.CONFIRMTIME_SColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONFIRMTIME_SNull() {
                this[this.tabledt_deliverydetail.CONFIRMTIME_SColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSETTLEQTY_WRNull() {
                return this.IsNull(this.tabledt_deliverydetail.SETTLEQTY_WRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSETTLEQTY_WRNull() {
                this[this.tabledt_deliverydetail.SETTLEQTY_WRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONFIRMTIME_WRNull() {
                return this.IsNull(this.tabledt_deliverydetail.CONFIRMTIME_WRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONFIRMTIME_WRNull() {
                this[this.tabledt_deliverydetail.CONFIRMTIME_WRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSETTLEQTY_ENull() {
                return this.IsNull(this.tabledt_deliverydetail.SETTLEQTY_EColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSETTLEQTY_ENull() {
                this[this.tabledt_deliverydetail.SETTLEQTY_EColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONFIRMTIME_ENull() {
                return this.IsNull(this.tabledt_deliverydetail.CONFIRMTIME_EColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONFIRMTIME_ENull() {
                this[this.tabledt_deliverydetail.CONFIRMTIME_EColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTORAGENAMENull() {
                return this.IsNull(this.tabledt_deliverydetail.STORAGENAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTORAGENAMENull() {
                this[this.tabledt_deliverydetail.STORAGENAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsADDRESSNull() {
                return this.IsNull(this.tabledt_deliverydetail.ADDRESSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetADDRESSNull() {
                this[this.tabledt_deliverydetail.ADDRESSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONTACTMANNull() {
                return this.IsNull(this.tabledt_deliverydetail.CONTACTMANColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONTACTMANNull() {
                this[this.tabledt_deliverydetail.CONTACTMANColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEPHONENull() {
                return this.IsNull(this.tabledt_deliverydetail.TELEPHONEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEPHONENull() {
                this[this.tabledt_deliverydetail.TELEPHONEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPPLY_DELIVERY_DATENull() {
                return this.IsNull(this.tabledt_deliverydetail.APPLY_DELIVERY_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPPLY_DELIVERY_DATENull() {
                this[this.tabledt_deliverydetail.APPLY_DELIVERY_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_DATENull() {
                return this.IsNull(this.tabledt_deliverydetail.DELIVERY_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_DATENull() {
                this[this.tabledt_deliverydetail.DELIVERY_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLATESTDELIVERYTIMENull() {
                return this.IsNull(this.tabledt_deliverydetail.LATESTDELIVERYTIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLATESTDELIVERYTIMENull() {
                this[this.tabledt_deliverydetail.LATESTDELIVERYTIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPAYMENT_OS_LTIMENull() {
                return this.IsNull(this.tabledt_deliverydetail.PAYMENT_OS_LTIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPAYMENT_OS_LTIMENull() {
                this[this.tabledt_deliverydetail.PAYMENT_OS_LTIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_CONFIRM_DATENull() {
                return this.IsNull(this.tabledt_deliverydetail.DELIVERY_CONFIRM_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_CONFIRM_DATENull() {
                this[this.tabledt_deliverydetail.DELIVERY_CONFIRM_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECTIONNull() {
                return this.IsNull(this.tabledt_deliverydetail.OBJECTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECTIONNull() {
                this[this.tabledt_deliverydetail.OBJECTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONFIRMDELIVERYTIME_BNull() {
                return this.IsNull(this.tabledt_deliverydetail.CONFIRMDELIVERYTIME_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONFIRMDELIVERYTIME_BNull() {
                this[this.tabledt_deliverydetail.CONFIRMDELIVERYTIME_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELISTING_CONFIRM_STATNull() {
                return this.IsNull(this.tabledt_deliverydetail.DELISTING_CONFIRM_STATColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELISTING_CONFIRM_STATNull() {
                this[this.tabledt_deliverydetail.DELISTING_CONFIRM_STATColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELISTING_CONFIRM_DATENull() {
                return this.IsNull(this.tabledt_deliverydetail.DELISTING_CONFIRM_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELISTING_CONFIRM_DATENull() {
                this[this.tabledt_deliverydetail.DELISTING_CONFIRM_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELISTING_DELIVERY_MARGINNull() {
                return this.IsNull(this.tabledt_deliverydetail.DELISTING_DELIVERY_MARGINColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELISTING_DELIVERY_MARGINNull() {
                this[this.tabledt_deliverydetail.DELISTING_DELIVERY_MARGINColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLISTING_CONFIRM_STATNull() {
                return this.IsNull(this.tabledt_deliverydetail.LISTING_CONFIRM_STATColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLISTING_CONFIRM_STATNull() {
                this[this.tabledt_deliverydetail.LISTING_CONFIRM_STATColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLISTING_CONFIRM_DATENull() {
                return this.IsNull(this.tabledt_deliverydetail.LISTING_CONFIRM_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLISTING_CONFIRM_DATENull() {
                this[this.tabledt_deliverydetail.LISTING_CONFIRM_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEDUCTIONFLAGNull() {
                return this.IsNull(this.tabledt_deliverydetail.DEDUCTIONFLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEDUCTIONFLAGNull() {
                this[this.tabledt_deliverydetail.DEDUCTIONFLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPACTWEIGHTNull() {
                return this.IsNull(this.tabledt_deliverydetail.PACTWEIGHTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPACTWEIGHTNull() {
                this[this.tabledt_deliverydetail.PACTWEIGHTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindexNull() {
                return this.IsNull(this.tabledt_deliverydetail.indexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindexNull() {
                this[this.tabledt_deliverydetail.indexColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
