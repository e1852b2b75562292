/*
 * Gives typed access to the rows of three tables in the Report_Listing_Client DataSet:
 * dt_listingtransactions, dt_listinghold and dt_listingdeliverydetail. Each row class is built by
 * its own table through an internal constructor that takes a DataRowBuilder. The constructor
 * caches that table cast to its typed class, and each accessor uses the table's column objects to
 * reach a cell. Every property reads its cell through the DataRow indexer and casts it to string,
 * so a DBNull cell surfaces as a StrongTypingException that names the table and column. Setters
 * write straight back through the same indexer. In the transaction and hold rows, every column
 * also has Is...Null and Set...Null methods that test for or store DBNull, so callers can check a
 * field before reading it.
 */
namespace ReportPlugin.client {
    
    
    /// <summary>
    ///代表类型化数据集。
    ///</summary>
    public partial class Report_Listing_Client : global::System.Data.DataSet {
        /// <summary>
        ///代表一个类型化行。
        ///</summary>
        public partial class dt_listingtransactionsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds this row's table already cast to dt_listingtransactionsDataTable. It is
            /// written once in the constructor and read by every property and null helper below, so
            /// each column lookup goes through this one reference instead of casting the untyped
            /// Table property again.
            /// </summary>
            private dt_listingtransactionsDataTable tabledt_listingtransactions;
            
            /// <summary>
            /// Only code in this assembly can call this constructor. Rows are obtained from the
            /// table, which supplies the DataRowBuilder that binds each new row to that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_listingtransactionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // base(rb) has already set Table by the time this line runs, so the cast sees the
                // owning table. A DataRow never changes tables, so the cached reference stays
                // valid for the row's whole life, through edits, deletes and AcceptChanges.
                this.tabledt_listingtransactions = ((dt_listingtransactionsDataTable)(this.Table));
            }
            
            /// <summary>
            /// The date is kept as text, so sorting or filtering on it works on characters rather
            /// than calendar values. Two values compare in date order only when the source writes
            /// both in one fixed-width, year-first layout.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLEAR_DATE {
                // The indexer returns the Default row version. That is the proposed value while an
                // edit opened with BeginEdit is pending, and the current value otherwise, so a
                // getter called mid-edit sees text that is not yet committed.
                get {
                    try {
                        // Only InvalidCastException is caught. Reading a row that has been deleted
                        // throws DeletedRowInaccessibleException from the indexer itself, and that
                        // exception reaches the caller unchanged, not wrapped as a
                        // StrongTypingException.
                        return ((string)(this[this.tabledt_listingtransactions.CLEAR_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // StrongTypingException derives from DataException, so a caller that
                        // catches DataException around report code also catches this case, with
                        // the cast failure available as InnerException.
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“CLEAR_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    // The string is stored as given. Inside a BeginEdit block it stays a proposed
                    // value until EndEdit, and CancelEdit drops it so the getter again returns the
                    // earlier text.
                    this[this.tabledt_listingtransactions.CLEAR_DATEColumn] = value;
                }
            }
            
            /// <summary>
            /// SMEMBERNO and SMEMBERNAME are independent text cells in the same row. Nothing here
            /// keeps them consistent, so code that changes one has to set the other itself if the
            /// two are meant to match.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMEMBERNO {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.SMEMBERNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“SMEMBERNO”的值为 DBNull。", e);
                    }
                }
                // The indexer is addressed by the column object, not by its name. Renaming the
                // column's ColumnName in the table therefore leaves this setter working, while
                // code that looks the column up by a name string would stop finding it.
                set {
                    this[this.tabledt_listingtransactions.SMEMBERNOColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter returns the stored text as it is, with no trimming or case folding.
            /// Comparisons against it are exact, so "A" and "a " count as different values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FIRMTYPE_HANG {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.FIRMTYPE_HANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“FIRMTYPE_HANG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.FIRMTYPE_HANGColumn] = value;
                }
            }
            
            /// <summary>
            /// An empty string is a real value here. For a cell holding "", IsSMEMBERNAMENull
            /// returns false and the getter returns "" without throwing. Only DBNull makes the
            /// getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMEMBERNAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.SMEMBERNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“SMEMBERNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.SMEMBERNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// The text comes back exactly as stored. Code that branches on TRADE_TYPE must match
            /// the stored spelling, because this row maps it to no fixed set of values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRADE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.TRADE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“TRADE_TYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.TRADE_TYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// dt_listinghold also has a BS_FLAG property, but each row reads from its own table's
            /// column. A value written here is never seen by any hold row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BS_FLAG {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.BS_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“BS_FLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.BS_FLAGColumn] = value;
                }
            }
            
            /// <summary>
            /// This accessor enforces no uniqueness. Whether two rows may share a TRADE_NO depends
            /// only on constraints set on the table, so lookups by this value should be ready to
            /// find zero, one or several rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRADE_NO {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.TRADE_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“TRADE_NO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.TRADE_NOColumn] = value;
                }
            }
            
            /// <summary>
            /// The same column name appears in dt_listingdeliverydetail. Any link between a
            /// transaction row and delivery rows through this value is a plain string comparison
            /// made by the caller, so leading zeros and spaces must match exactly on both sides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_NO {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.DELIVERY_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“DELIVERY_NO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.DELIVERY_NOColumn] = value;
                }
            }
            
            /// <summary>
            /// ORDER_NO, TRADE_NO and HOLD_NO are separate cells, and setting one never changes
            /// another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ORDER_NO {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.ORDER_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“ORDER_NO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.ORDER_NOColumn] = value;
                }
            }
            
            /// <summary>
            /// dt_listinghold has its own HOLD_NO column. Matching a transaction to a hold row
            /// compares these two strings, so "007" and "7" do not match unless the caller
            /// normalises them first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_NO {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.HOLD_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“HOLD_NO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.HOLD_NOColumn] = value;
                }
            }
            
            /// <summary>
            /// The time is text. Turning it into a DateTime needs the source's layout: a parse
            /// under the wrong culture can fail, or it can read day and month the other way round.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_TIME {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.HOLD_TIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“HOLD_TIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.HOLD_TIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Names keep whatever spelling and spacing they were written with. Grouping rows by
            /// COMMODITY_NAME treats "Gold" and "Gold " as two groups unless the caller trims them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COMMODITY_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.COMMODITY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“COMMODITY_NAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.COMMODITY_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// QUANTITY is text, so arithmetic needs parsing first. Worked example: with QUANTITY
            /// "3" and TRADE_FUNDS "150.00", decimal parsing gives 150.00 / 3 = 50.00. A QUANTITY
            /// of "0" parses without error, and the same division then throws
            /// DivideByZeroException, so check for zero before dividing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QUANTITY {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.QUANTITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“QUANTITY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.QUANTITYColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter stores whatever text it is given. A number formatted under the current
            /// culture, such as 1234.5 written as "1234,5" on a comma-decimal machine, reads back
            /// as that exact text, and an invariant-culture parse then gives 12345 rather than
            /// 1234.5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRADE_FUNDS {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.TRADE_FUNDSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“TRADE_FUNDS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.TRADE_FUNDSColumn] = value;
                }
            }
            
            /// <summary>
            /// MARGIN and MARGIN_LEVEL are separate columns, and this row computes neither from the
            /// other. Updating one leaves the other as it was until it is written explicitly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARGIN {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.MARGINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“MARGIN”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.MARGINColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARGIN_LEVEL {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.MARGIN_LEVELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“MARGIN_LEVEL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.MARGIN_LEVELColumn] = value;
                }
            }
            
            /// <summary>
            /// OPEN_PRICE, HOLD_PRICE and PRICE are three unrelated text cells as far as this class
            /// is concerned. A difference such as PRICE "12.5" minus OPEN_PRICE "10", which gives
            /// 2.5, exists only after the caller parses both values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPEN_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.OPEN_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“OPEN_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.OPEN_PRICEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.HOLD_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“HOLD_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.HOLD_PRICEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.PRICEColumn] = value;
                }
            }
            
            /// <summary>
            /// A negative amount comes back with its sign inside the text, for example "-20.5".
            /// decimal.Parse with its default NumberStyles accepts a leading minus sign, so that
            /// form converts to -20.5 without extra options.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLOSE_PL {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.CLOSE_PLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“CLOSE_PL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.CLOSE_PLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REAL_PL {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.REAL_PLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“REAL_PL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.REAL_PLColumn] = value;
                }
            }
            
            /// <summary>
            /// A total built from TRADE_FEE and TRADE_FUNDS must decide, for each field, whether
            /// DBNull counts as zero. The getters throw instead of choosing a default, so that
            /// choice belongs to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRADE_FEE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.TRADE_FEEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“TRADE_FEE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.TRADE_FEEColumn] = value;
                }
            }
            
            /// <summary>
            /// OPERATE_TYPE, OPERATOR and TRADE_TYPE are separate text cells, and nothing in this
            /// row derives one from another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPERATE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.OPERATE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“OPERATE_TYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.OPERATE_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPERATOR {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.OPERATORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“OPERATOR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.OPERATORColumn] = value;
                }
            }
            
            /// <summary>
            /// index is an ordinary string column. In a DataView RowFilter or a DataTable.Select
            /// expression, its name can be wrapped in brackets and its value must be quoted as
            /// text, for example "[index] = '3'".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingtransactions.indexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingtransactions”中列“index”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingtransactions.indexColumn] = value;
                }
            }
            
            /// <summary>
            /// This checks the Default version, which is the same version the getter reads. A true
            /// result therefore means that calling CLEAR_DATE right now would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAR_DATENull() {
                return this.IsNull(this.tabledt_listingtransactions.CLEAR_DATEColumn);
            }
            
            /// <summary>
            /// Writing DBNull is an ordinary edit. A row in the Unchanged state becomes Modified,
            /// so GetChanges includes it and AcceptChanges then commits the cleared cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAR_DATENull() {
                this[this.tabledt_listingtransactions.CLEAR_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMEMBERNONull() {
                return this.IsNull(this.tabledt_listingtransactions.SMEMBERNOColumn);
            }
            
            /// <summary>
            /// If the table's column has AllowDBNull set to false, DBNull is refused with
            /// NoNullAllowedException when the edit ends. For a row already in the table, that
            /// happens at once unless a BeginEdit block is open.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMEMBERNONull() {
                this[this.tabledt_listingtransactions.SMEMBERNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIRMTYPE_HANGNull() {
                return this.IsNull(this.tabledt_listingtransactions.FIRMTYPE_HANGColumn);
            }
            
            /// <summary>
            /// Stores DBNull so that the matching Is...Null check returns true. The typed property
            /// getter for this column will throw until a new value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIRMTYPE_HANGNull() {
                this[this.tabledt_listingtransactions.FIRMTYPE_HANGColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading SMEMBERNAME, because the typed getter throws on DBNull
            /// instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMEMBERNAMENull() {
                return this.IsNull(this.tabledt_listingtransactions.SMEMBERNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMEMBERNAMENull() {
                this[this.tabledt_listingtransactions.SMEMBERNAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The usual pattern is row.IsTRADE_TYPENull() ? fallback : row.TRADE_TYPE. Checking
            /// first avoids throwing and catching an exception for every empty cell when many rows
            /// are scanned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRADE_TYPENull() {
                return this.IsNull(this.tabledt_listingtransactions.TRADE_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRADE_TYPENull() {
                this[this.tabledt_listingtransactions.TRADE_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBS_FLAGNull() {
                return this.IsNull(this.tabledt_listingtransactions.BS_FLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBS_FLAGNull() {
                this[this.tabledt_listingtransactions.BS_FLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRADE_NONull() {
                return this.IsNull(this.tabledt_listingtransactions.TRADE_NOColumn);
            }
            
            /// <summary>
            /// Clearing differs from assigning an empty string. After this call, IsTRADE_NONull is
            /// true and the getter throws. After TRADE_NO = "", the check is false and the getter
            /// returns "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRADE_NONull() {
                this[this.tabledt_listingtransactions.TRADE_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_NONull() {
                return this.IsNull(this.tabledt_listingtransactions.DELIVERY_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_NONull() {
                this[this.tabledt_listingtransactions.DELIVERY_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsORDER_NONull() {
                return this.IsNull(this.tabledt_listingtransactions.ORDER_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetORDER_NONull() {
                this[this.tabledt_listingtransactions.ORDER_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_NONull() {
                return this.IsNull(this.tabledt_listingtransactions.HOLD_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_NONull() {
                this[this.tabledt_listingtransactions.HOLD_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_TIMENull() {
                return this.IsNull(this.tabledt_listingtransactions.HOLD_TIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_TIMENull() {
                this[this.tabledt_listingtransactions.HOLD_TIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOMMODITY_NAMENull() {
                return this.IsNull(this.tabledt_listingtransactions.COMMODITY_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOMMODITY_NAMENull() {
                this[this.tabledt_listingtransactions.COMMODITY_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before parsing QUANTITY. A DBNull cell makes the getter throw
            /// StrongTypingException, while an empty string gets past the getter and then fails in
            /// decimal.Parse with FormatException, so both cases need handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQUANTITYNull() {
                return this.IsNull(this.tabledt_listingtransactions.QUANTITYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQUANTITYNull() {
                this[this.tabledt_listingtransactions.QUANTITYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRADE_FUNDSNull() {
                return this.IsNull(this.tabledt_listingtransactions.TRADE_FUNDSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRADE_FUNDSNull() {
                this[this.tabledt_listingtransactions.TRADE_FUNDSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARGINNull() {
                return this.IsNull(this.tabledt_listingtransactions.MARGINColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARGINNull() {
                this[this.tabledt_listingtransactions.MARGINColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARGIN_LEVELNull() {
                return this.IsNull(this.tabledt_listingtransactions.MARGIN_LEVELColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARGIN_LEVELNull() {
                this[this.tabledt_listingtransactions.MARGIN_LEVELColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPEN_PRICENull() {
                return this.IsNull(this.tabledt_listingtransactions.OPEN_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPEN_PRICENull() {
                this[this.tabledt_listingtransactions.OPEN_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_PRICENull() {
                return this.IsNull(this.tabledt_listingtransactions.HOLD_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_PRICENull() {
                this[this.tabledt_listingtransactions.HOLD_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRICENull() {
                return this.IsNull(this.tabledt_listingtransactions.PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRICENull() {
                this[this.tabledt_listingtransactions.PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLOSE_PLNull() {
                return this.IsNull(this.tabledt_listingtransactions.CLOSE_PLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLOSE_PLNull() {
                this[this.tabledt_listingtransactions.CLOSE_PLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREAL_PLNull() {
                return this.IsNull(this.tabledt_listingtransactions.REAL_PLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREAL_PLNull() {
                this[this.tabledt_listingtransactions.REAL_PLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRADE_FEENull() {
                return this.IsNull(this.tabledt_listingtransactions.TRADE_FEEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRADE_FEENull() {
                this[this.tabledt_listingtransactions.TRADE_FEEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPERATE_TYPENull() {
                return this.IsNull(this.tabledt_listingtransactions.OPERATE_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPERATE_TYPENull() {
                this[this.tabledt_listingtransactions.OPERATE_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPERATORNull() {
                return this.IsNull(this.tabledt_listingtransactions.OPERATORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPERATORNull() {
                this[this.tabledt_listingtransactions.OPERATORColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the "index" column of the transactions table. This is the same DBNull check
            /// used for every other column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindexNull() {
                return this.IsNull(this.tabledt_listingtransactions.indexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindexNull() {
                // After this call IsindexNull returns true, and a DataView RowFilter such as
                // "[index] IS NULL" matches the row.
                this[this.tabledt_listingtransactions.indexColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///代表一个类型化行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dt_listingholdRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table for this row, so each accessor reaches its column objects without
            /// casting Table again.
            /// </summary>
            private dt_listingholdDataTable tabledt_listinghold;
            
            /// <summary>
            /// The table supplies the DataRowBuilder. base(rb) attaches the row to that table and
            /// sets Table before the cast in the body runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_listingholdRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds only because rows of this type are built by
                // dt_listingholdDataTable. The constructor is internal, so rows come from that
                // table's own row factory and never stand alone.
                this.tabledt_listinghold = ((dt_listingholdDataTable)(this.Table));
            }
            
            /// <summary>
            /// Every column in this row is exposed as a string, including quantities, prices,
            /// margins and fees. Callers must parse them before doing arithmetic. For example, a
            /// HOLD_QTY of "10" and an OPEN_PRICE of "3.5" stay text until converted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLEAR_DATE {
                get {
                    try {
                        // A DBNull cell cannot be cast to string, so this cast throws
                        // InvalidCastException for an empty field. Call IsCLEAR_DATENull first
                        // when the value may be absent.
                        return ((string)(this[this.tabledt_listinghold.CLEAR_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Turns the cast failure into a StrongTypingException whose message names
                        // the table and column. The original exception stays attached as the inner
                        // exception.
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“CLEAR_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writes straight into the DataRow, so the usual row-change events fire and
                    // the row's state changes as for any DataRow edit. Column type and constraint
                    // checks belong to the table, not to this setter.
                    this[this.tabledt_listinghold.CLEAR_DATEColumn] = value;
                }
            }
            
            /// <summary>
            /// These properties are declared in a different order from the transaction row's. Each
            /// one reaches its cell through the table's column object rather than by ordinal
            /// position, so declaration order has no effect on which cell is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FIRMTYPE_HANG {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.FIRMTYPE_HANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“FIRMTYPE_HANG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.FIRMTYPE_HANGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMEMBERNO {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.SMEMBERNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“SMEMBERNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.SMEMBERNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMEMBERNAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.SMEMBERNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“SMEMBERNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.SMEMBERNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter accepts any text, including a value another hold row already uses. Only a
            /// constraint on the table, if one is defined, could reject a duplicate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_NO {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.HOLD_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“HOLD_NO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.HOLD_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_TIME {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.HOLD_TIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“HOLD_TIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.HOLD_TIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COMMODITY_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.COMMODITY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“COMMODITY_NAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.COMMODITY_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BS_FLAG {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.BS_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“BS_FLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.BS_FLAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_QTY {
                get {
                    try {
                        // Quantity is held as text, so sorting or summing on this field needs an
                        // explicit numeric conversion. As text, "9" sorts after "10".
                        return ((string)(this[this.tabledt_listinghold.HOLD_QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“HOLD_QTY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.HOLD_QTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPEN_PRICE {
                get {
                    try {
                        // Price is text, and its format (decimal places, separators) is whatever
                        // the source wrote. Parsing culture matters when converting it.
                        return ((string)(this[this.tabledt_listinghold.OPEN_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“OPEN_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.OPEN_PRICEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.HOLD_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“HOLD_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.HOLD_PRICEColumn] = value;
                }
            }
            
            /// <summary>
            /// CLEAR_PRICE is a text column of its own, alongside OPEN_PRICE and HOLD_PRICE. Any
            /// figure computed from it, such as 11 − 10.5 = 0.5 after parsing "11" and "10.5", is
            /// the caller's. Writing this property updates no other cell, including HOLD_PL.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLEAR_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.CLEAR_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“CLEAR_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.CLEAR_PRICEColumn] = value;
                }
            }
            
            /// <summary>
            /// Text such as "0.00" or "-0" is a non-null value. IsHOLD_PLNull returns false for it,
            /// and only parsing shows that it equals zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_PL {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.HOLD_PLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“HOLD_PL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.HOLD_PLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_MARGIN {
                get {
                    try {
                        // Margin is text, like every other field here. Read it only after
                        // IsHOLD_MARGINNull returns false, or the getter throws.
                        return ((string)(this[this.tabledt_listinghold.HOLD_MARGINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“HOLD_MARGIN”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.HOLD_MARGINColumn] = value;
                }
            }
            
            /// <summary>
            /// If the source writes the rate with a percent sign, as in "10%", decimal.Parse throws
            /// FormatException. A plain "0.1" parses, so the caller must know the source's form
            /// before converting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_MARGIN_RATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.HOLD_MARGIN_RATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“HOLD_MARGIN_RATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.HOLD_MARGIN_RATEColumn] = value;
                }
            }
            
            /// <summary>
            /// Treating an absent DELAY_FEE as zero is a choice for the caller. This row leaves the
            /// cell as DBNull, and the getter throws for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELAY_FEE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.DELAY_FEEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“DELAY_FEE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.DELAY_FEEColumn] = value;
                }
            }
            
            /// <summary>
            /// Because the date is text, DateTime.TryParseExact with the source's exact layout
            /// converts it strictly. TryParse under the current culture can read the same text
            /// differently on machines with other regional settings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LAST_DELIVERY_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listinghold.LAST_DELIVERY_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“LAST_DELIVERY_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.LAST_DELIVERY_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                get {
                    try {
                        // "index" is an ordinary string column here, separate from the row's
                        // position in the table. Rows can be reordered or removed without this
                        // value changing.
                        return ((string)(this[this.tabledt_listinghold.indexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listinghold”中列“index”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listinghold.indexColumn] = value;
                }
            }
            
            /// <summary>
            /// True when the cell holds DBNull. This is the only non-throwing way to test a field
            /// before reading its property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAR_DATENull() {
                return this.IsNull(this.tabledt_listinghold.CLEAR_DATEColumn);
            }
            
            /// <summary>
            /// Clears the field by storing DBNull. Afterwards the CLEAR_DATE getter throws until a
            /// value is set again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAR_DATENull() {
                this[this.tabledt_listinghold.CLEAR_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIRMTYPE_HANGNull() {
                return this.IsNull(this.tabledt_listinghold.FIRMTYPE_HANGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIRMTYPE_HANGNull() {
                this[this.tabledt_listinghold.FIRMTYPE_HANGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMEMBERNONull() {
                return this.IsNull(this.tabledt_listinghold.SMEMBERNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMEMBERNONull() {
                this[this.tabledt_listinghold.SMEMBERNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMEMBERNAMENull() {
                return this.IsNull(this.tabledt_listinghold.SMEMBERNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMEMBERNAMENull() {
                this[this.tabledt_listinghold.SMEMBERNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_NONull() {
                return this.IsNull(this.tabledt_listinghold.HOLD_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_NONull() {
                this[this.tabledt_listinghold.HOLD_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_TIMENull() {
                return this.IsNull(this.tabledt_listinghold.HOLD_TIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_TIMENull() {
                this[this.tabledt_listinghold.HOLD_TIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOMMODITY_NAMENull() {
                return this.IsNull(this.tabledt_listinghold.COMMODITY_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOMMODITY_NAMENull() {
                this[this.tabledt_listinghold.COMMODITY_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBS_FLAGNull() {
                return this.IsNull(this.tabledt_listinghold.BS_FLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBS_FLAGNull() {
                this[this.tabledt_listinghold.BS_FLAGColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Call this for each row before totalling HOLD_QTY. Worked example: rows holding "10",
            /// DBNull and "5" total 15 when the DBNull row is skipped, and reading HOLD_QTY on the
            /// middle row would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_QTYNull() {
                return this.IsNull(this.tabledt_listinghold.HOLD_QTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_QTYNull() {
                this[this.tabledt_listinghold.HOLD_QTYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPEN_PRICENull() {
                return this.IsNull(this.tabledt_listinghold.OPEN_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPEN_PRICENull() {
                this[this.tabledt_listinghold.OPEN_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_PRICENull() {
                return this.IsNull(this.tabledt_listinghold.HOLD_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_PRICENull() {
                this[this.tabledt_listinghold.HOLD_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAR_PRICENull() {
                return this.IsNull(this.tabledt_listinghold.CLEAR_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAR_PRICENull() {
                this[this.tabledt_listinghold.CLEAR_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_PLNull() {
                return this.IsNull(this.tabledt_listinghold.HOLD_PLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_PLNull() {
                this[this.tabledt_listinghold.HOLD_PLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_MARGINNull() {
                return this.IsNull(this.tabledt_listinghold.HOLD_MARGINColumn);
            }
            
            /// <summary>
            /// After this call, the HOLD_MARGIN getter throws instead of returning the old text.
            /// HOLD_MARGIN_RATE keeps its own value, because each cell is cleared separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_MARGINNull() {
                this[this.tabledt_listinghold.HOLD_MARGINColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_MARGIN_RATENull() {
                return this.IsNull(this.tabledt_listinghold.HOLD_MARGIN_RATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_MARGIN_RATENull() {
                this[this.tabledt_listinghold.HOLD_MARGIN_RATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELAY_FEENull() {
                return this.IsNull(this.tabledt_listinghold.DELAY_FEEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELAY_FEENull() {
                this[this.tabledt_listinghold.DELAY_FEEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_DELIVERY_DATENull() {
                return this.IsNull(this.tabledt_listinghold.LAST_DELIVERY_DATEColumn);
            }
            
            /// <summary>
            /// Use this to mark a date as unknown. Storing "" instead would keep
            /// IsLAST_DELIVERY_DATENull false and pass an empty string to date parsing, which then
            /// throws FormatException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_DELIVERY_DATENull() {
                this[this.tabledt_listinghold.LAST_DELIVERY_DATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Rows whose index is DBNull are still enumerated with the rest of the table. Code
            /// that orders hold rows by this value has to place those rows itself, since the getter
            /// throws on them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindexNull() {
                return this.IsNull(this.tabledt_listinghold.indexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindexNull() {
                this[this.tabledt_listinghold.indexColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///代表一个类型化行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_listingdeliverydetailRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table, set once in the constructor and used by every column accessor
            /// below.
            /// </summary>
            private dt_listingdeliverydetailDataTable tabledt_listingdeliverydetail;
            
            /// <summary>
            /// Like the other row constructors, this one is internal and takes the table's
            /// DataRowBuilder. base(rb) fixes the owning table before the body caches it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_listingdeliverydetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast relies on the row being created by dt_listingdeliverydetailDataTable
                // through the internal constructor.
                this.tabledt_listingdeliverydetail = ((dt_listingdeliverydetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLEAR_DATE {
                get {
                    try {
                        // Throws on DBNull like the other tables' getters. This row type shows no
                        // Is...Null helpers, so use DataRow.IsNull with the column to test a field
                        // first.
                        return ((string)(this[this.tabledt_listingdeliverydetail.CLEAR_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“CLEAR_DATE”的值为 DBNull。", e);
                    }
                }
                // The typed setter takes a string. To clear the cell, assign DBNull.Value through
                // the DataRow indexer with the table's CLEAR_DATEColumn. The getter then throws
                // until text is written again.
                set {
                    this[this.tabledt_listingdeliverydetail.CLEAR_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BS_FLAG {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.BS_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“BS_FLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.BS_FLAGColumn] = value;
                }
            }
            
            /// <summary>
            /// As far as this class is concerned, several delivery detail rows may carry the same
            /// DELIVERY_NO. Gathering every row for one delivery means comparing this string on
            /// each row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_NO {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.DELIVERY_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“DELIVERY_NO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.DELIVERY_NOColumn] = value;
                }
            }
            
            /// <summary>
            /// REALDELIVERY_DATE and CLEAR_DATE are both text. Comparing the two gives date order
            /// only after both are parsed, or when both share one fixed, zero-padded, year-first
            /// layout.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REALDELIVERY_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.REALDELIVERY_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“REALDELIVERY_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.REALDELIVERY_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COMMODITY_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.COMMODITY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“COMMODITY_NAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.COMMODITY_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_QUANTITY {
                get {
                    try {
                        // DELIVERY_QUANTITY and QUANTITY are separate string columns. Both need
                        // parsing before they are compared or summed.
                        return ((string)(this[this.tabledt_listingdeliverydetail.DELIVERY_QUANTITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“DELIVERY_QUANTITY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.DELIVERY_QUANTITYColumn] = value;
                }
            }
            
            /// <summary>
            /// Worked example: DELIVERY_QUANTITY "3" against QUANTITY "5" gives 3 &lt; 5 after
            /// parsing. Compared as strings, "10" sorts before "5" because '1' comes before '5', so
            /// text comparison can reverse the answer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QUANTITY {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.QUANTITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“QUANTITY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.QUANTITYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_FUNDS {
                get {
                    try {
                        // Funds are stored as text. Convert them with a decimal type rather than a
                        // floating type when totalling money.
                        return ((string)(this[this.tabledt_listingdeliverydetail.DELIVERY_FUNDSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“DELIVERY_FUNDS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.DELIVERY_FUNDSColumn] = value;
                }
            }
            
            /// <summary>
            /// After a write through the setter, AcceptChanges makes the new text the row's
            /// original version. RejectChanges instead restores the text the getter returned before
            /// the write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_MARGIN {
                get {
                    try {
                        return ((string)(this[this.tabledt_listingdeliverydetail.DELIVERY_MARGINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_listingdeliverydetail”中列“DELIVERY_MARGIN”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_listingdeliverydetail.DELIVERY_MARGINColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
