namespace ReportPlugin.client {
    public partial class Report_Listing_Client : global::System.Data.DataSet {
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_deliverydetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCLEAR_DATE;
            
            private global::System.Data.DataColumn columnDELIVERY_NO;
            
            private global::System.Data.DataColumn columnSETTLEENDTYPE;
            
            private global::System.Data.DataColumn columnFIRMTYPE;
            
            private global::System.Data.DataColumn columnPICKERFIRMID;
            
            private global::System.Data.DataColumn columnPICKERNAME;
            
            private global::System.Data.DataColumn columnPICKERPAPERSCODE;
            
            private global::System.Data.DataColumn columnLISTING_NO;
            
            private global::System.Data.DataColumn columnLISTING_NAME;
            
            private global::System.Data.DataColumn columnLISTING_TELE;
            
            private global::System.Data.DataColumn columnLISTING_FAX;
            
            private global::System.Data.DataColumn columnLISTING_MAIL;
            
            private global::System.Data.DataColumn columnCOMMODITY_NAME;
            
            private global::System.Data.DataColumn columnBS_FLAG;
            
            private global::System.Data.DataColumn columnDESCRIPTION;
            
            private global::System.Data.DataColumn columnQUANTITY;
            
            private global::System.Data.DataColumn columnMINDELIVERY_NUM;
            
            private global::System.Data.DataColumn columnDELIVERY_PRICE;
            
            private global::System.Data.DataColumn columnAGIO;
            
            private global::System.Data.DataColumn columnPAYMENT;
            
            private global::System.Data.DataColumn columnINITIALPAYMENT;
            
            private global::System.Data.DataColumn columnFIRSTPAYMENT;
            
            private global::System.Data.DataColumn columnFINALPAYMENT;
            
            private global::System.Data.DataColumn columnPAYMENT_OS;
            
            private global::System.Data.DataColumn columnREALPAY;
            
            private global::System.Data.DataColumn columnDEFAULTFINE_B;
            
            private global::System.Data.DataColumn columnDEFAULTFINE_S;
            
            private global::System.Data.DataColumn columnSETTLEQTY_B;
            
            private global::System.Data.DataColumn columnCONFIRMTIME_B;
            
            private global::System.Data.DataColumn columnSETTLEQTY_S;
            
            private global::System.Data.DataColumn columnCONFIRMTIME_S;
            
            private global::System.Data.DataColumn columnSETTLEQTY_WR;
            
            private global::System.Data.DataColumn columnCONFIRMTIME_WR;
            
            private global::System.Data.DataColumn columnSETTLEQTY_E;
            
            private global::System.Data.DataColumn columnCONFIRMTIME_E;
            
            private global::System.Data.DataColumn columnSTORAGENAME;
            
            private global::System.Data.DataColumn columnADDRESS;
            
            private global::System.Data.DataColumn columnCONTACTMAN;
            
            private global::System.Data.DataColumn columnTELEPHONE;
            
            private global::System.Data.DataColumn columnAPPLY_DELIVERY_DATE;
            
            private global::System.Data.DataColumn columnDELIVERY_DATE;
            
            private global::System.Data.DataColumn columnLATESTDELIVERYTIME;
            
            private global::System.Data.DataColumn columnPAYMENT_OS_LTIME;
            
            private global::System.Data.DataColumn columnDELIVERY_CONFIRM_DATE;
            
            private global::System.Data.DataColumn columnOBJECTION;
            
            private global::System.Data.DataColumn columnCONFIRMDELIVERYTIME_B;
            
            private global::System.Data.DataColumn columnDELISTING_CONFIRM_STAT;
            
            private global::System.Data.DataColumn columnDELISTING_CONFIRM_DATE;
            
            private global::System.Data.DataColumn columnDELISTING_DELIVERY_MARGIN;
            
            private global::System.Data.DataColumn columnLISTING_CONFIRM_STAT;
            
            private global::System.Data.DataColumn columnLISTING_CONFIRM_DATE;
            
            private global::System.Data.DataColumn columnDEDUCTIONFLAG;
            
            private global::System.Data.DataColumn columnPACTWEIGHT;
            
            private global::System.Data.DataColumn columnindex;
            
            private dt_deliverydetailRowChangeEventHandler am;
            private dt_deliverydetailRowChangeEventHandler an;
            private dt_deliverydetailRowChangeEventHandler ao;
            private dt_deliverydetailRowChangeEventHandler ap;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_deliverydetailDataTable() {
                this.TableName = "dt_deliverydetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_deliverydetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dt_deliverydetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLEAR_DATEColumn {
                get {
                    return this.columnCLEAR_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_NOColumn {
                get {
                    return this.columnDELIVERY_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SETTLEENDTYPEColumn {
                get {
                    return this.columnSETTLEENDTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FIRMTYPEColumn {
                get {
                    return this.columnFIRMTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PICKERFIRMIDColumn {
                get {
                    return this.columnPICKERFIRMID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PICKERNAMEColumn {
                get {
                    return this.columnPICKERNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PICKERPAPERSCODEColumn {
                get {
                    return this.columnPICKERPAPERSCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LISTING_NOColumn {
                get {
                    return this.columnLISTING_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LISTING_NAMEColumn {
                get {
                    return this.columnLISTING_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LISTING_TELEColumn {
                get {
                    return this.columnLISTING_TELE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LISTING_FAXColumn {
                get {
                    return this.columnLISTING_FAX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LISTING_MAILColumn {
                get {
                    return this.columnLISTING_MAIL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COMMODITY_NAMEColumn {
                get {
                    return this.columnCOMMODITY_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BS_FLAGColumn {
                get {
                    return this.columnBS_FLAG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIPTIONColumn {
                get {
                    return this.columnDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QUANTITYColumn {
                get {
                    return this.columnQUANTITY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MINDELIVERY_NUMColumn {
                get {
                    return this.columnMINDELIVERY_NUM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_PRICEColumn {
                get {
                    return this.columnDELIVERY_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AGIOColumn {
                get {
                    return this.columnAGIO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PAYMENTColumn {
                get {
                    return this.columnPAYMENT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INITIALPAYMENTColumn {
                get {
                    return this.columnINITIALPAYMENT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FIRSTPAYMENTColumn {
                get {
                    return this.columnFIRSTPAYMENT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FINALPAYMENTColumn {
                get {
                    return this.columnFINALPAYMENT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PAYMENT_OSColumn {
                get {
                    return this.columnPAYMENT_OS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REALPAYColumn {
                get {
                    return this.columnREALPAY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DEFAULTFINE_BColumn {
                get {
                    return this.columnDEFAULTFINE_B;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DEFAULTFINE_SColumn {
                get {
                    return this.columnDEFAULTFINE_S;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SETTLEQTY_BColumn {
                get {
                    return this.columnSETTLEQTY_B;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONFIRMTIME_BColumn {
                get {
                    return this.columnCONFIRMTIME_B;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SETTLEQTY_SColumn {
                get {
                    return this.columnSETTLEQTY_S;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONFIRMTIME_SColumn {
                get {
                    return this.columnCONFIRMTIME_S;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SETTLEQTY_WRColumn {
                get {
                    return this.columnSETTLEQTY_WR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONFIRMTIME_WRColumn {
                get {
                    return this.columnCONFIRMTIME_WR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SETTLEQTY_EColumn {
                get {
                    return this.columnSETTLEQTY_E;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONFIRMTIME_EColumn {
                get {
                    return this.columnCONFIRMTIME_E;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STORAGENAMEColumn {
                get {
                    return this.columnSTORAGENAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ADDRESSColumn {
                get {
                    return this.columnADDRESS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONTACTMANColumn {
                get {
                    return this.columnCONTACTMAN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TELEPHONEColumn {
                get {
                    return this.columnTELEPHONE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn APPLY_DELIVERY_DATEColumn {
                get {
                    return this.columnAPPLY_DELIVERY_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_DATEColumn {
                get {
                    return this.columnDELIVERY_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LATESTDELIVERYTIMEColumn {
                get {
                    return this.columnLATESTDELIVERYTIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PAYMENT_OS_LTIMEColumn {
                get {
                    return this.columnPAYMENT_OS_LTIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_CONFIRM_DATEColumn {
                get {
                    return this.columnDELIVERY_CONFIRM_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBJECTIONColumn {
                get {
                    return this.columnOBJECTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONFIRMDELIVERYTIME_BColumn {
                get {
                    return this.columnCONFIRMDELIVERYTIME_B;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELISTING_CONFIRM_STATColumn {
                get {
                    return this.columnDELISTING_CONFIRM_STAT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELISTING_CONFIRM_DATEColumn {
                get {
                    return this.columnDELISTING_CONFIRM_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELISTING_DELIVERY_MARGINColumn {
                get {
                    return this.columnDELISTING_DELIVERY_MARGIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LISTING_CONFIRM_STATColumn {
                get {
                    return this.columnLISTING_CONFIRM_STAT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LISTING_CONFIRM_DATEColumn {
                get {
                    return this.columnLISTING_CONFIRM_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DEDUCTIONFLAGColumn {
                get {
                    return this.columnDEDUCTIONFLAG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PACTWEIGHTColumn {
                get {
                    return this.columnPACTWEIGHT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_deliverydetailRow this[int index] {
                get {
                    return ((dt_deliverydetailRow)(this.Rows[index]));
                }
            }
            
            public event dt_deliverydetailRowChangeEventHandler dt_deliverydetailRowChanging {
                add {
                    this.am += value;
                }
                remove {
                    this.am -= value;
                }
            }
            
            public event dt_deliverydetailRowChangeEventHandler dt_deliverydetailRowChanged {
                add {
                    this.an += value;
                }
                remove {
                    this.an -= value;
                }
            }
            
            public event dt_deliverydetailRowChangeEventHandler dt_deliverydetailRowDeleting {
                add {
                    this.ao += value;
                }
                remove {
                    this.ao -= value;
                }
            }
            
            public event dt_deliverydetailRowChangeEventHandler dt_deliverydetailRowDeleted {
                add {
                    this.ap += value;
                }
                remove {
                    this.ap -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Adddt_deliverydetailRow(dt_deliverydetailRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_deliverydetailRow Adddt_deliverydetailRow(string CLEAR_DATE, string DELIVERY_NO, string SETTLEENDTYPE, string FIRMTYPE, string PICKERFIRMID, string PICKERNAME, string PICKERPAPERSCODE, string LISTING_NO, string LISTING_NAME, string LISTING_TELE, string LISTING_FAX, string LISTING_MAIL, string COMMODITY_NAME, string BS_FLAG, string DESCRIPTION, string QUANTITY, string MINDELIVERY_NUM, string DELIVERY_PRICE, string AGIO, string PAYMENT, string INITIALPAYMENT, string FIRSTPAYMENT, string FINALPAYMENT, string PAYMENT_OS, string REALPAY, string DEFAULTFINE_B, string DEFAULTFINE_S, string SETTLEQTY_B, string CONFIRMTIME_B, string SETTLEQTY_S, string CONFIRMTIME_S, string SETTLEQTY_WR, string CONFIRMTIME_WR, string SETTLEQTY_E, string CONFIRMTIME_E, string STORAGENAME, string ADDRESS, string CONTACTMAN, string TELEPHONE, string APPLY_DELIVERY_DATE, string DELIVERY_DATE, string LATESTDELIVERYTIME, string PAYMENT_OS_LTIME, string DELIVERY_CONFIRM_DATE, string OBJECTION, string CONFIRMDELIVERYTIME_B, string DELISTING_CONFIRM_STAT, string DELISTING_CONFIRM_DATE, string DELISTING_DELIVERY_MARGIN, string LISTING_CONFIRM_STAT, string LISTING_CONFIRM_DATE, string DEDUCTIONFLAG, string PACTWEIGHT, string index) {
                dt_deliverydetailRow rowdt_deliverydetailRow = ((dt_deliverydetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CLEAR_DATE,
                        DELIVERY_NO,
                        SETTLEENDTYPE,
                        FIRMTYPE,
                        PICKERFIRMID,
                        PICKERNAME,
                        PICKERPAPERSCODE,
                        LISTING_NO,
                        LISTING_NAME,
                        LISTING_TELE,
                        LISTING_FAX,
                        LISTING_MAIL,
                        COMMODITY_NAME,
                        BS_FLAG,
                        DESCRIPTION,
                        QUANTITY,
                        MINDELIVERY_NUM,
                        DELIVERY_PRICE,
                        AGIO,
                        PAYMENT,
                        INITIALPAYMENT,
                        FIRSTPAYMENT,
                        FINALPAYMENT,
                        PAYMENT_OS,
                        REALPAY,
                        DEFAULTFINE_B,
                        DEFAULTFINE_S,
                        SETTLEQTY_B,
                        CONFIRMTIME_B,
                        SETTLEQTY_S,
                        CONFIRMTIME_S,
                        SETTLEQTY_WR,
                        CONFIRMTIME_WR,
                        SETTLEQTY_E,
                        CONFIRMTIME_E,
                        STORAGENAME,
                        ADDRESS,
                        CONTACTMAN,
                        TELEPHONE,
                        APPLY_DELIVERY_DATE,
                        DELIVERY_DATE,
                        LATESTDELIVERYTIME,
                        PAYMENT_OS_LTIME,
                        DELIVERY_CONFIRM_DATE,
                        OBJECTION,
                        CONFIRMDELIVERYTIME_B,
                        DELISTING_CONFIRM_STAT,
                        DELISTING_CONFIRM_DATE,
                        DELISTING_DELIVERY_MARGIN,
                        LISTING_CONFIRM_STAT,
                        LISTING_CONFIRM_DATE,
                        DEDUCTIONFLAG,
                        PACTWEIGHT,
                        index};
                rowdt_deliverydetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdt_deliverydetailRow);
                return rowdt_deliverydetailRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dt_deliverydetailDataTable cln = ((dt_deliverydetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dt_deliverydetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCLEAR_DATE = base.Columns["CLEAR_DATE"];
                this.columnDELIVERY_NO = base.Columns["DELIVERY_NO"];
                this.columnSETTLEENDTYPE = base.Columns["SETTLEENDTYPE"];
                this.columnFIRMTYPE = base.Columns["FIRMTYPE"];
                this.columnPICKERFIRMID = base.Columns["PICKERFIRMID"];
                this.columnPICKERNAME = base.Columns["PICKERNAME"];
                this.columnPICKERPAPERSCODE = base.Columns["PICKERPAPERSCODE"];
                this.columnLISTING_NO = base.Columns["LISTING_NO"];
                this.columnLISTING_NAME = base.Columns["LISTING_NAME"];
                this.columnLISTING_TELE = base.Columns["LISTING_TELE"];
                this.columnLISTING_FAX = base.Columns["LISTING_FAX"];
                this.columnLISTING_MAIL = base.Columns["LISTING_MAIL"];
                this.columnCOMMODITY_NAME = base.Columns["COMMODITY_NAME"];
                this.columnBS_FLAG = base.Columns["BS_FLAG"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnQUANTITY = base.Columns["QUANTITY"];
                this.columnMINDELIVERY_NUM = base.Columns["MINDELIVERY_NUM"];
                this.columnDELIVERY_PRICE = base.Columns["DELIVERY_PRICE"];
                this.columnAGIO = base.Columns["AGIO"];
                this.columnPAYMENT = base.Columns["PAYMENT"];
                this.columnINITIALPAYMENT = base.Columns["INITIALPAYMENT"];
                this.columnFIRSTPAYMENT = base.Columns["FIRSTPAYMENT"];
                this.columnFINALPAYMENT = base.Columns["FINALPAYMENT"];
                this.columnPAYMENT_OS = base.Columns["PAYMENT_OS"];
                this.columnREALPAY = base.Columns["REALPAY"];
                this.columnDEFAULTFINE_B = base.Columns["DEFAULTFINE_B"];
                this.columnDEFAULTFINE_S = base.Columns["DEFAULTFINE_S"];
                this.columnSETTLEQTY_B = base.Columns["SETTLEQTY_B"];
                this.columnCONFIRMTIME_B = base.Columns["CONFIRMTIME_B"];
                this.columnSETTLEQTY_S = base.Columns["SETTLEQTY_S"];
                this.columnCONFIRMTIME_S = base.Columns["CONFIRMTIME_S"];
                this.columnSETTLEQTY_WR = base.Columns["SETTLEQTY_WR"];
                this.columnCONFIRMTIME_WR = base.Columns["CONFIRMTIME_WR"];
                this.columnSETTLEQTY_E = base.Columns["SETTLEQTY_E"];
                this.columnCONFIRMTIME_E = base.Columns["CONFIRMTIME_E"];
                this.columnSTORAGENAME = base.Columns["STORAGENAME"];
                this.columnADDRESS = base.Columns["ADDRESS"];
                this.columnCONTACTMAN = base.Columns["CONTACTMAN"];
                this.columnTELEPHONE = base.Columns["TELEPHONE"];
                this.columnAPPLY_DELIVERY_DATE = base.Columns["APPLY_DELIVERY_DATE"];
                this.columnDELIVERY_DATE = base.Columns["DELIVERY_DATE"];
                this.columnLATESTDELIVERYTIME = base.Columns["LATESTDELIVERYTIME"];
                this.columnPAYMENT_OS_LTIME = base.Columns["PAYMENT_OS_LTIME"];
                this.columnDELIVERY_CONFIRM_DATE = base.Columns["DELIVERY_CONFIRM_DATE"];
                this.columnOBJECTION = base.Columns["OBJECTION"];
                this.columnCONFIRMDELIVERYTIME_B = base.Columns["CONFIRMDELIVERYTIME_B"];
                this.columnDELISTING_CONFIRM_STAT = base.Columns["DELISTING_CONFIRM_STAT"];
                this.columnDELISTING_CONFIRM_DATE = base.Columns["DELISTING_CONFIRM_DATE"];
                this.columnDELISTING_DELIVERY_MARGIN = base.Columns["DELISTING_DELIVERY_MARGIN"];
                this.columnLISTING_CONFIRM_STAT = base.Columns["LISTING_CONFIRM_STAT"];
                this.columnLISTING_CONFIRM_DATE = base.Columns["LISTING_CONFIRM_DATE"];
                this.columnDEDUCTIONFLAG = base.Columns["DEDUCTIONFLAG"];
                this.columnPACTWEIGHT = base.Columns["PACTWEIGHT"];
                this.columnindex = base.Columns["index"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCLEAR_DATE = new global::System.Data.DataColumn("CLEAR_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLEAR_DATE);
                this.columnDELIVERY_NO = new global::System.Data.DataColumn("DELIVERY_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_NO);
                this.columnSETTLEENDTYPE = new global::System.Data.DataColumn("SETTLEENDTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSETTLEENDTYPE);
                this.columnFIRMTYPE = new global::System.Data.DataColumn("FIRMTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIRMTYPE);
                this.columnPICKERFIRMID = new global::System.Data.DataColumn("PICKERFIRMID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICKERFIRMID);
                this.columnPICKERNAME = new global::System.Data.DataColumn("PICKERNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICKERNAME);
                this.columnPICKERPAPERSCODE = new global::System.Data.DataColumn("PICKERPAPERSCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICKERPAPERSCODE);
                this.columnLISTING_NO = new global::System.Data.DataColumn("LISTING_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLISTING_NO);
                this.columnLISTING_NAME = new global::System.Data.DataColumn("LISTING_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLISTING_NAME);
                this.columnLISTING_TELE = new global::System.Data.DataColumn("LISTING_TELE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLISTING_TELE);
                this.columnLISTING_FAX = new global::System.Data.DataColumn("LISTING_FAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLISTING_FAX);
                this.columnLISTING_MAIL = new global::System.Data.DataColumn("LISTING_MAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLISTING_MAIL);
                this.columnCOMMODITY_NAME = new global::System.Data.DataColumn("COMMODITY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMMODITY_NAME);
                this.columnBS_FLAG = new global::System.Data.DataColumn("BS_FLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBS_FLAG);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnQUANTITY = new global::System.Data.DataColumn("QUANTITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQUANTITY);
                this.columnMINDELIVERY_NUM = new global::System.Data.DataColumn("MINDELIVERY_NUM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINDELIVERY_NUM);
                this.columnDELIVERY_PRICE = new global::System.Data.DataColumn("DELIVERY_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_PRICE);
                this.columnAGIO = new global::System.Data.DataColumn("AGIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAGIO);
                this.columnPAYMENT = new global::System.Data.DataColumn("PAYMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAYMENT);
                this.columnINITIALPAYMENT = new global::System.Data.DataColumn("INITIALPAYMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINITIALPAYMENT);
                this.columnFIRSTPAYMENT = new global::System.Data.DataColumn("FIRSTPAYMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIRSTPAYMENT);
                this.columnFINALPAYMENT = new global::System.Data.DataColumn("FINALPAYMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFINALPAYMENT);
                this.columnPAYMENT_OS = new global::System.Data.DataColumn("PAYMENT_OS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAYMENT_OS);
                this.columnREALPAY = new global::System.Data.DataColumn("REALPAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREALPAY);
                this.columnDEFAULTFINE_B = new global::System.Data.DataColumn("DEFAULTFINE_B", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEFAULTFINE_B);
                this.columnDEFAULTFINE_S = new global::System.Data.DataColumn("DEFAULTFINE_S", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEFAULTFINE_S);
                this.columnSETTLEQTY_B = new global::System.Data.DataColumn("SETTLEQTY_B", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSETTLEQTY_B);
                this.columnCONFIRMTIME_B = new global::System.Data.DataColumn("CONFIRMTIME_B", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONFIRMTIME_B);
                this.columnSETTLEQTY_S = new global::System.Data.DataColumn("SETTLEQTY_S", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSETTLEQTY_S);
                this.columnCONFIRMTIME_S = new global::System.Data.DataColumn("CONFIRMTIME_S", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONFIRMTIME_S);
                this.columnSETTLEQTY_WR = new global::System.Data.DataColumn("SETTLEQTY_WR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSETTLEQTY_WR);
                this.columnCONFIRMTIME_WR = new global::System.Data.DataColumn("CONFIRMTIME_WR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONFIRMTIME_WR);
                this.columnSETTLEQTY_E = new global::System.Data.DataColumn("SETTLEQTY_E", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSETTLEQTY_E);
                this.columnCONFIRMTIME_E = new global::System.Data.DataColumn("CONFIRMTIME_E", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONFIRMTIME_E);
                this.columnSTORAGENAME = new global::System.Data.DataColumn("STORAGENAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTORAGENAME);
                this.columnADDRESS = new global::System.Data.DataColumn("ADDRESS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADDRESS);
                this.columnCONTACTMAN = new global::System.Data.DataColumn("CONTACTMAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONTACTMAN);
                this.columnTELEPHONE = new global::System.Data.DataColumn("TELEPHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEPHONE);
                this.columnAPPLY_DELIVERY_DATE = new global::System.Data.DataColumn("APPLY_DELIVERY_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPPLY_DELIVERY_DATE);
                this.columnDELIVERY_DATE = new global::System.Data.DataColumn("DELIVERY_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_DATE);
                this.columnLATESTDELIVERYTIME = new global::System.Data.DataColumn("LATESTDELIVERYTIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLATESTDELIVERYTIME);
                this.columnPAYMENT_OS_LTIME = new global::System.Data.DataColumn("PAYMENT_OS_LTIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAYMENT_OS_LTIME);
                this.columnDELIVERY_CONFIRM_DATE = new global::System.Data.DataColumn("DELIVERY_CONFIRM_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_CONFIRM_DATE);
                this.columnOBJECTION = new global::System.Data.DataColumn("OBJECTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBJECTION);
                this.columnCONFIRMDELIVERYTIME_B = new global::System.Data.DataColumn("CONFIRMDELIVERYTIME_B", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONFIRMDELIVERYTIME_B);
                this.columnDELISTING_CONFIRM_STAT = new global::System.Data.DataColumn("DELISTING_CONFIRM_STAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELISTING_CONFIRM_STAT);
                this.columnDELISTING_CONFIRM_DATE = new global::System.Data.DataColumn("DELISTING_CONFIRM_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELISTING_CONFIRM_DATE);
                this.columnDELISTING_DELIVERY_MARGIN = new global::System.Data.DataColumn("DELISTING_DELIVERY_MARGIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELISTING_DELIVERY_MARGIN);
                this.columnLISTING_CONFIRM_STAT = new global::System.Data.DataColumn("LISTING_CONFIRM_STAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLISTING_CONFIRM_STAT);
                this.columnLISTING_CONFIRM_DATE = new global::System.Data.DataColumn("LISTING_CONFIRM_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLISTING_CONFIRM_DATE);
                this.columnDEDUCTIONFLAG = new global::System.Data.DataColumn("DEDUCTIONFLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEDUCTIONFLAG);
                this.columnPACTWEIGHT = new global::System.Data.DataColumn("PACTWEIGHT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACTWEIGHT);
                this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_deliverydetailRow Newdt_deliverydetailRow() {
                return ((dt_deliverydetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dt_deliverydetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dt_deliverydetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.an != null)) {
                    this.an(this, new dt_deliverydetailRowChangeEvent(((dt_deliverydetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.am != null)) {
                    this.am(this, new dt_deliverydetailRowChangeEvent(((dt_deliverydetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ap != null)) {
                    this.ap(this, new dt_deliverydetailRowChangeEvent(((dt_deliverydetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ao != null)) {
                    this.ao(this, new dt_deliverydetailRowChangeEvent(((dt_deliverydetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removedt_deliverydetailRow(dt_deliverydetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Report_Listing_Client ds = new Report_Listing_Client();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dt_deliverydetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
