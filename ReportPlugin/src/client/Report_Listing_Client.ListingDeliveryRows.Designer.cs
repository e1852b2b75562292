namespace ReportPlugin.client {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Report_Listing_Client : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dt_listingdeliverydetailRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_MARGIN_LEVEL {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.DELIVERY_MARGIN_LEVELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“DELIVERY_MARGIN_LEVEL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.DELIVERY_MARGIN_LEVELColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPEN_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.OPEN_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“OPEN_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.OPEN_PRICEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.HOLD_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“HOLD_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.HOLD_PRICEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.DELIVERY_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“DELIVERY_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.DELIVERY_PRICEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_PL {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.DELIVERY_PLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“DELIVERY_PL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.DELIVERY_PLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REAL_PL {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.REAL_PLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“REAL_PL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.REAL_PLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.indexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“index”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.indexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAR_DATENull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.CLEAR_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAR_DATENull() {
                this[this.tabledt_listingdeliverydetail.CLEAR_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBS_FLAGNull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.BS_FLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBS_FLAGNull() {
                this[this.tabledt_listingdeliverydetail.BS_FLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_NONull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.DELIVERY_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_NONull() {
                this[this.tabledt_listingdeliverydetail.DELIVERY_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREALDELIVERY_DATENull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.REALDELIVERY_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREALDELIVERY_DATENull() {
                this[this.tabledt_listingdeliverydetail.REALDELIVERY_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOMMODITY_NAMENull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.COMMODITY_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOMMODITY_NAMENull() {
                this[this.tabledt_listingdeliverydetail.COMMODITY_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_QUANTITYNull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.DELIVERY_QUANTITYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_QUANTITYNull() {
                this[this.tabledt_listingdeliverydetail.DELIVERY_QUANTITYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQUANTITYNull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.QUANTITYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQUANTITYNull() {
                this[this.tabledt_listingdeliverydetail.QUANTITYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_FUNDSNull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.DELIVERY_FUNDSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_FUNDSNull() {
                this[this.tabledt_listingdeliverydetail.DELIVERY_FUNDSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_MARGINNull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.DELIVERY_MARGINColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_MARGINNull() {
                this[this.tabledt_listingdeliverydetail.DELIVERY_MARGINColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_MARGIN_LEVELNull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.DELIVERY_MARGIN_LEVELColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_MARGIN_LEVELNull() {
                this[this.tabledt_listingdeliverydetail.DELIVERY_MARGIN_LEVELColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPEN_PRICENull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.OPEN_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPEN_PRICENull() {
                this[this.tabledt_listingdeliverydetail.OPEN_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_PRICENull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.HOLD_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_PRICENull() {
                this[this.tabledt_listingdeliverydetail.HOLD_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_PRICENull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.DELIVERY_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_PRICENull() {
                this[this.tabledt_listingdeliverydetail.DELIVERY_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_PLNull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.DELIVERY_PLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_PLNull() {
                this[this.tabledt_listingdeliverydetail.DELIVERY_PLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREAL_PLNull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.REAL_PLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREAL_PLNull() {
                this[this.tabledt_listingdeliverydetail.REAL_PLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindexNull() {
                return this.IsNull(this.tabledt_listingdeliverydetail.indexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindexNull() {
                this[this.tabledt_listingdeliverydetail.indexColumn] = global::System.Convert.DBNull;
            }
        }
    /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_deliverydetailRow : global::System.Data.DataRow {
            
            private dt_deliverydetailDataTable tabledt_deliverydetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_deliverydetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledt_deliverydetail = ((dt_deliverydetailDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLEAR_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.CLEAR_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“CLEAR_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.CLEAR_DATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_NO {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DELIVERY_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DELIVERY_NO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DELIVERY_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SETTLEENDTYPE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.SETTLEENDTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“SETTLEENDTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.SETTLEENDTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FIRMTYPE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.FIRMTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“FIRMTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.FIRMTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PICKERFIRMID {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.PICKERFIRMIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“PICKERFIRMID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.PICKERFIRMIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PICKERNAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.PICKERNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“PICKERNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.PICKERNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PICKERPAPERSCODE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.PICKERPAPERSCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“PICKERPAPERSCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.PICKERPAPERSCODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LISTING_NO {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.LISTING_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“LISTING_NO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.LISTING_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LISTING_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.LISTING_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“LISTING_NAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.LISTING_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LISTING_TELE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.LISTING_TELEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“LISTING_TELE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.LISTING_TELEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LISTING_FAX {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.LISTING_FAXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“LISTING_FAX”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.LISTING_FAXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LISTING_MAIL {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.LISTING_MAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“LISTING_MAIL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.LISTING_MAILColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COMMODITY_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.COMMODITY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“COMMODITY_NAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.COMMODITY_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BS_FLAG {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.BS_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“BS_FLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.BS_FLAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DESCRIPTION”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QUANTITY {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.QUANTITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“QUANTITY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.QUANTITYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MINDELIVERY_NUM {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.MINDELIVERY_NUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“MINDELIVERY_NUM”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.MINDELIVERY_NUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DELIVERY_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DELIVERY_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DELIVERY_PRICEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AGIO {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.AGIOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“AGIO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.AGIOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PAYMENT {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.PAYMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“PAYMENT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.PAYMENTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INITIALPAYMENT {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.INITIALPAYMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“INITIALPAYMENT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.INITIALPAYMENTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FIRSTPAYMENT {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.FIRSTPAYMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“FIRSTPAYMENT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.FIRSTPAYMENTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FINALPAYMENT {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.FINALPAYMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“FINALPAYMENT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.FINALPAYMENTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PAYMENT_OS {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.PAYMENT_OSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“PAYMENT_OS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.PAYMENT_OSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REALPAY {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.REALPAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“REALPAY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.REALPAYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEFAULTFINE_B {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DEFAULTFINE_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DEFAULTFINE_B”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DEFAULTFINE_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEFAULTFINE_S {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.DEFAULTFINE_SColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“DEFAULTFINE_S”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.DEFAULTFINE_SColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SETTLEQTY_B {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.SETTLEQTY_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“SETTLEQTY_B”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.SETTLEQTY_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONFIRMTIME_B {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.CONFIRMTIME_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“CONFIRMTIME_B”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.CONFIRMTIME_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SETTLEQTY_S {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.SETTLEQTY_SColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“SETTLEQTY_S”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.SETTLEQTY_SColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONFIRMTIME_S {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.CONFIRMTIME_SColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“CONFIRMTIME_S”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.CONFIRMTIME_SColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SETTLEQTY_WR {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.SETTLEQTY_WRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“SETTLEQTY_WR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.SETTLEQTY_WRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONFIRMTIME_WR {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.CONFIRMTIME_WRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“CONFIRMTIME_WR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.CONFIRMTIME_WRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SETTLEQTY_E {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.SETTLEQTY_EColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“SETTLEQTY_E”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.SETTLEQTY_EColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONFIRMTIME_E {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.CONFIRMTIME_EColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“CONFIRMTIME_E”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.CONFIRMTIME_EColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STORAGENAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.STORAGENAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“STORAGENAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.STORAGENAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ADDRESS {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.ADDRESSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“ADDRESS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.ADDRESSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONTACTMAN {
                get {
                    try {
                        return ((string)(this[this.tabledt_deliverydetail.CONTACTMANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_deliverydetail”中列“CONTACTMAN”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_deliverydetail.CONTACTMANColumn] = value;
                }
            }
        }
    }
}
