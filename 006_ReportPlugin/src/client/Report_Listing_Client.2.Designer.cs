namespace ReportPlugin.client {
    public partial class Report_Listing_Client : global::System.Data.DataSet {
        public partial class dt_deliverydetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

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
        }
    }
}
