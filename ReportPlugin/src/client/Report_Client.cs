/*
 * Typed rows nested in the Report_Client dataset give named, string-typed access to the cells of
 * two tables, dt_customerinterest and dt_fundsstatquery. Each row keeps its owning typed table
 * from construction and uses that table's column objects as keys for every read and write. A
 * getter casts the stored object to string. When the cell holds DBNull, the getter turns the
 * failed cast into a StrongTypingException that names the table and column. Each column also has
 * an Is...Null test and a Set...Null writer, and callers run the test before the getter whenever a
 * cell may be empty.
 */
namespace ReportPlugin.client {
    
    
    /// <summary>
    ///表示类型化数据集。
    ///</summary>
    public partial class Report_Client : global::System.Data.DataSet {
        
        /// <summary>
        ///表示类型化 DataRow。
        ///</summary>
        public partial class dt_customerinterestRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed reference to the table that owns this row, assigned once in the constructor
            /// and read by every property and Is/Set method below; they take their DataColumn keys
            /// from it rather than looking columns up by a name string.
            /// </summary>
            private dt_customerinterestDataTable tabledt_customerinterest;
            
            /// <summary>
            /// Internal access keeps construction inside this assembly, and base(rb) attaches the
            /// row to its table before the body runs, which is what makes this.Table usable in the
            /// cast that follows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_customerinterestRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds only when the builder belongs to a
                // dt_customerinterestDataTable; otherwise InvalidCastException leaves the
                // constructor and no row is produced, so the field is never seen unset by the
                // accessors.
                this.tabledt_customerinterest = ((dt_customerinterestDataTable)(this.Table));
            }
            
            /// <summary>
            /// Like every column of this row, index is exposed as a string, so ordering rows by it
            /// is textual: "10" sorts before "2" unless the caller parses the values to numbers
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                // This getter throws for an empty cell rather than returning null, so pair it with
                // IsindexNull whenever the column may hold DBNull.
                get {
                    try {
                        // The indexer returns the cell as object; a string passes the cast
                        // unchanged, while DBNull.Value cannot be cast to string and raises the
                        // InvalidCastException handled below.
                        return ((string)(this[this.tabledt_customerinterest.indexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message is a literal holding the table and column names, so renaming
                        // the column means editing this text too, or the error will still name the
                        // old column.
                        throw new global::System.Data.StrongTypingException("表“dt_customerinterest”中列“index”的值为 DBNull。", e);
                    }
                }
                set {
                    // Assigning through the DataRow indexer raises the table's ColumnChanging and
                    // ColumnChanged events, and a row that was Unchanged becomes Modified, so the
                    // new value is visible to change tracking.
                    this[this.tabledt_customerinterest.indexColumn] = value;
                }
            }
            
            /// <summary>
            /// DebuggerNonUserCode on each accessor lets a debugger running with Just My Code step
            /// over these bodies instead of stopping inside them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLEAR_DATE {
                get {
                    try {
                        // CLEAR_DATE is plain text here, so sorting or comparing it follows string
                        // order; parse it to a date first when chronological order matters.
                        return ((string)(this[this.tabledt_customerinterest.CLEAR_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only InvalidCastException is caught; other errors from the indexer, such
                        // as DeletedRowInaccessibleException for a deleted row, reach the caller
                        // unchanged.
                        throw new global::System.Data.StrongTypingException("表“dt_customerinterest”中列“CLEAR_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    // Any string is accepted; nothing checks that the text is a valid date before
                    // it is stored.
                    this[this.tabledt_customerinterest.CLEAR_DATEColumn] = value;
                }
            }
            
            /// <summary>
            /// BANK_NAME is returned exactly as stored; no trimming or case change is applied on
            /// either read or write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BANK_NAME {
                get {
                    try {
                        // Same cast pattern as the other getters: a stored string comes back as
                        // is, and DBNull makes the cast fail.
                        return ((string)(this[this.tabledt_customerinterest.BANK_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The new exception keeps e as its inner exception, and its type is not
                        // InvalidCastException, so code catching the cast error by type will not
                        // catch this.
                        throw new global::System.Data.StrongTypingException("表“dt_customerinterest”中列“BANK_NAME”的值为 DBNull。", e);
                    }
                }
                set {
                    // If the row has been deleted from its table, this assignment throws
                    // DeletedRowInaccessibleException, as every setter in this file would, since
                    // each writes through the same indexer.
                    this[this.tabledt_customerinterest.BANK_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// BANK_CAPITAL holds text, so joining two values with + concatenates them: "1000" +
            /// "50" gives "100050", not 1050; parse each value to a number before summing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BANK_CAPITAL {
                get {
                    try {
                        // A value that is not a number is returned here without complaint; a parse
                        // error, if any, happens later in the caller.
                        return ((string)(this[this.tabledt_customerinterest.BANK_CAPITALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message text is built for this one column, so a maintainer seeing it
                        // in a log can locate the empty cell without a stack trace.
                        throw new global::System.Data.StrongTypingException("表“dt_customerinterest”中列“BANK_CAPITAL”的值为 DBNull。", e);
                    }
                }
                set {
                    // The setter stores the caller's string as given; no rounding, formatting or
                    // range check takes place.
                    this[this.tabledt_customerinterest.BANK_CAPITALColumn] = value;
                }
            }
            
            /// <summary>
            /// For a row created with NewRow and never filled, the cell holds the column's default
            /// value, which for a column without an explicit default is DBNull, so
            /// IsOCCUPY_MARGINNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OCCUPY_MARGIN {
                get {
                    try {
                        // Reading such an unfilled cell lands in the catch below, because the
                        // default DBNull cannot be cast to string.
                        return ((string)(this[this.tabledt_customerinterest.OCCUPY_MARGINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_customerinterest”中列“OCCUPY_MARGIN”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writing here does not touch BANK_CAPITAL or any other cell; each property in
                    // this row maps to exactly one column.
                    this[this.tabledt_customerinterest.OCCUPY_MARGINColumn] = value;
                }
            }
            
            /// <summary>
            /// PRINCIPAL must be parsed before use; for example decimal.Parse("2000.50") yields
            /// 2000.50, and text that does not parse raises FormatException in the caller's code,
            /// not in this getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PRINCIPAL {
                get {
                    try {
                        // The cell is read through PRINCIPALColumn taken from the cached table, so
                        // this getter and IsPRINCIPALNull always look at the same cell.
                        return ((string)(this[this.tabledt_customerinterest.PRINCIPALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_customerinterest”中列“PRINCIPAL”的值为 DBNull。", e);
                    }
                }
                set {
                    // A value written here replaces any earlier DBNull, after which
                    // IsPRINCIPALNull returns false.
                    this[this.tabledt_customerinterest.PRINCIPALColumn] = value;
                }
            }
            
            /// <summary>
            /// No numeric check happens on write, so a value such as "abc" is stored and only fails
            /// when a caller tries to parse it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FROZEN_GOODS {
                get {
                    try {
                        // The value is returned without conversion; an empty string "" passes the
                        // cast and comes back as "".
                        return ((string)(this[this.tabledt_customerinterest.FROZEN_GOODSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_customerinterest”中列“FROZEN_GOODS”的值为 DBNull。", e);
                    }
                }
                set {
                    // FROZEN_GOODS is written on its own; no other column of this row is updated
                    // alongside it.
                    this[this.tabledt_customerinterest.FROZEN_GOODSColumn] = value;
                }
            }
            
            /// <summary>
            /// RATESCHEMENAME is stored alone; changing it leaves INTEREST and every other cell of
            /// the row untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RATESCHEMENAME {
                get {
                    try {
                        // Reading a DBNull here throws just like the numeric columns do; the name
                        // column gets no special null handling.
                        return ((string)(this[this.tabledt_customerinterest.RATESCHEMENAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_customerinterest”中列“RATESCHEMENAME”的值为 DBNull。", e);
                    }
                }
                set {
                    // Assigning the same string that is already stored still goes through the
                    // indexer and its change events.
                    this[this.tabledt_customerinterest.RATESCHEMENAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// INTEREST and INTEREST_STATUS can be empty independently, so a row may hold a value
            /// here while INTEREST_STATUS is DBNull and reading that one still throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INTEREST {
                get {
                    try {
                        // The returned string is the stored text, not a number; convert it before
                        // comparing amounts, because "9" compares greater than "10" as text.
                        return ((string)(this[this.tabledt_customerinterest.INTERESTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_customerinterest”中列“INTEREST”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writing here does not update INTEREST_STATUS; callers keeping both in step
                    // must write each one.
                    this[this.tabledt_customerinterest.INTERESTColumn] = value;
                }
            }
            
            /// <summary>
            /// Every column in this row is read back as a string, so amounts such as BANK_CAPITAL
            /// or INTEREST must be parsed by the caller before any arithmetic.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INTEREST_STATUS {
                // Reading a missing value throws instead of returning null, so callers should test
                // IsINTEREST_STATUSNull first when the column may be empty.
                get {
                    try {
                        // A DBNull in the cell fails this string cast with InvalidCastException,
                        // which the catch below turns into the typed-data exception.
                        return ((string)(this[this.tabledt_customerinterest.INTEREST_STATUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original cast exception is kept as the inner exception, so the cause
                        // is still visible when this one is caught.
                        throw new global::System.Data.StrongTypingException("表“dt_customerinterest”中列“INTEREST_STATUS”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writing a value replaces the cell's current content, including a DBNull set
                    // by SetINTEREST_STATUSNull.
                    this[this.tabledt_customerinterest.INTEREST_STATUSColumn] = value;
                }
            }
            
            /// <summary>
            /// Use this test before reading the matching property, because that getter throws on a
            /// missing value instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindexNull() {
                // The test uses the same indexColumn object as the index getter, so a false result
                // here means that getter's cast cannot fail on DBNull.
                return this.IsNull(this.tabledt_customerinterest.indexColumn);
            }
            
            /// <summary>
            /// Trace: SetindexNull() makes IsindexNull() return true and reading row.index throw;
            /// then row.index = "3" makes IsindexNull() return false and row.index return "3".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindexNull() {
                // Storing DBNull marks the value as missing: IsindexNull then returns true, and
                // any getter for this column throws until a new value is written.
                this[this.tabledt_customerinterest.indexColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A typical guarded read is row.IsCLEAR_DATENull() ? null : row.CLEAR_DATE, which maps
            /// an empty cell to a C# null instead of an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAR_DATENull() {
                // IsNull inspects the cell without casting it, so this test does not throw for an
                // empty cell the way the getter does.
                return this.IsNull(this.tabledt_customerinterest.CLEAR_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAR_DATENull() {
                // Convert.DBNull is the same object as DBNull.Value; if the column disallows nulls
                // (AllowDBNull false), this assignment throws NoNullAllowedException instead of
                // clearing the cell.
                this[this.tabledt_customerinterest.CLEAR_DATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsBANK_NAMENull looks at BANK_NAME only; other columns of the same row can be empty
            /// while this returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBANK_NAMENull() {
                // The result reflects the cell's current value, so it changes as soon as the
                // BANK_NAME setter or SetBANK_NAMENull runs.
                return this.IsNull(this.tabledt_customerinterest.BANK_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBANK_NAMENull() {
                // Clearing BANK_NAME counts as a change like any other write: it raises the column
                // change events and can move the row to Modified.
                this[this.tabledt_customerinterest.BANK_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// When totalling BANK_CAPITAL over many rows, rows for which this returns true must be
            /// skipped or handled before the getter is called, or the first empty cell stops the
            /// loop with an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBANK_CAPITALNull() {
                return this.IsNull(this.tabledt_customerinterest.BANK_CAPITALColumn);
            }
            
            /// <summary>
            /// SetBANK_CAPITALNull marks the amount as missing, which is distinct from storing "0";
            /// after it, IsBANK_CAPITALNull is true, while after writing "0" it is false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBANK_CAPITALNull() {
                // Only BANK_CAPITAL is cleared; BANK_NAME and the rest of the row keep their
                // values.
                this[this.tabledt_customerinterest.BANK_CAPITALColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Unlike the OCCUPY_MARGIN getter, this test does not throw for an empty cell, so it
            /// is the way to probe a row whose contents are not known.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOCCUPY_MARGINNull() {
                return this.IsNull(this.tabledt_customerinterest.OCCUPY_MARGINColumn);
            }
            
            /// <summary>
            /// After this call, reading OCCUPY_MARGIN throws until a string is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOCCUPY_MARGINNull() {
                // The write goes through the indexer, so a deleted row makes this method throw
                // just as the setter would.
                this[this.tabledt_customerinterest.OCCUPY_MARGINColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsPRINCIPALNull and IsINTERESTNull are separate tests; a row may pass one and fail
            /// the other, so test each column that a computation reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRINCIPALNull() {
                return this.IsNull(this.tabledt_customerinterest.PRINCIPALColumn);
            }
            
            /// <summary>
            /// Clearing PRINCIPAL leaves INTEREST as it was; neither cell is derived from the other
            /// in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRINCIPALNull() {
                // Writing DBNull through the indexer also replaces an empty string "", after which
                // the getter throws instead of returning "".
                this[this.tabledt_customerinterest.PRINCIPALColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only for DBNull in FROZEN_GOODS; a stored "0" or "" both count as
            /// values here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFROZEN_GOODSNull() {
                return this.IsNull(this.tabledt_customerinterest.FROZEN_GOODSColumn);
            }
            
            /// <summary>
            /// Use this instead of assigning null through the FROZEN_GOODS setter when the intent
            /// is to mark the value as missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFROZEN_GOODSNull() {
                // The cleared state lasts until FROZEN_GOODS is assigned again.
                this[this.tabledt_customerinterest.FROZEN_GOODSColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before the RATESCHEMENAME getter when the scheme name may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRATESCHEMENAMENull() {
                return this.IsNull(this.tabledt_customerinterest.RATESCHEMENAMEColumn);
            }
            
            /// <summary>
            /// SetRATESCHEMENAMENull clears the name only; any INTEREST stored in the same row
            /// stays in place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRATESCHEMENAMENull() {
                this[this.tabledt_customerinterest.RATESCHEMENAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// As with each Is...Null method here, the check runs against the column object cached
            /// in tabledt_customerinterest.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINTERESTNull() {
                return this.IsNull(this.tabledt_customerinterest.INTERESTColumn);
            }
            
            /// <summary>
            /// SetINTERESTNull leaves INTEREST_STATUS untouched, so a status string can remain
            /// while the amount is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINTERESTNull() {
                // If the column does not allow nulls, this write raises NoNullAllowedException and
                // INTEREST keeps its old value.
                this[this.tabledt_customerinterest.INTERESTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINTEREST_STATUSNull() {
                return this.IsNull(this.tabledt_customerinterest.INTEREST_STATUSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINTEREST_STATUSNull() {
                this[this.tabledt_customerinterest.INTEREST_STATUSColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示类型化 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_fundsstatqueryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table is cached once at construction, so each accessor reaches its column
            /// objects without casting this.Table again.
            /// </summary>
            private dt_fundsstatqueryDataTable tabledt_fundsstatquery;

            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows come from the owning
            /// table (for example through NewRow), not from outside code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_fundsstatqueryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast needs the row to belong to a dt_fundsstatqueryDataTable; in any other
                // table it throws at construction.
                this.tabledt_fundsstatquery = ((dt_fundsstatqueryDataTable)(this.Table));
            }
            
            /// <summary>
            /// CLEAR_DATE is kept as text, so ordering or comparing dates by this value follows
            /// string rules unless the caller parses it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLEAR_DATE {
                // This getter, like every one below, throws StrongTypingException on a missing
                // value, so test IsCLEAR_DATENull first when the data may be incomplete.
                get {
                    // Any InvalidCastException thrown inside this try, not only one from DBNull,
                    // is rewrapped by the catch below with the same message.
                    try {
                        // A DBNull cell cannot be cast to string, and that failure is what reaches
                        // the catch block.
                        return ((string)(this[this.tabledt_fundsstatquery.CLEAR_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // StrongTypingException belongs to System.Data; a caller catching
                        // InvalidCastException will not catch this one, since the cast error now
                        // survives only as its inner exception.
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“CLEAR_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    // For a detached row made by NewRow but not yet added, the value is stored on
                    // the row and reaches the table's Rows only when Rows.Add is called.
                    this[this.tabledt_fundsstatquery.CLEAR_DATEColumn] = value;
                }
            }
            
            /// <summary>
            /// LAST_CAPITAL and CAPITAL are both strings, so any change between them must be worked
            /// out after parsing each value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LAST_CAPITAL {
                // LAST_CAPITAL is read independently of CAPITAL; a row can hold either one as
                // DBNull while the other has a value.
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.LAST_CAPITALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names LAST_CAPITAL, which lets a maintainer tell this
                        // failure apart from one on CAPITAL.
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“LAST_CAPITAL”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writing LAST_CAPITAL does not change CAPITAL; a caller updating both must
                    // assign each.
                    this[this.tabledt_fundsstatquery.LAST_CAPITALColumn] = value;
                }
            }
            
            /// <summary>
            /// FUNDOUT and FUNDIN are written and cleared separately; setting one leaves the
            /// other's cell, and its null state, as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FUNDOUT {
                get {
                    try {
                        // The stored text is returned unchanged, so any sign or decimal separator
                        // it holds reaches the caller as written.
                        return ((string)(this[this.tabledt_fundsstatquery.FUNDOUTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“FUNDOUT”的值为 DBNull。", e);
                    }
                }
                set {
                    // No validation happens on write; an empty string or non-numeric text is
                    // stored as given.
                    this[this.tabledt_fundsstatquery.FUNDOUTColumn] = value;
                }
            }
            
            /// <summary>
            /// FUNDIN has its own null test, IsFUNDINNull; checking FUNDOUT says nothing about this
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FUNDIN {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.FUNDINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // This throw fires only when the cast fails; a non-empty FUNDIN never
                        // reaches it.
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“FUNDIN”的值为 DBNull。", e);
                    }
                }
                set {
                    // As with FUNDOUT, this setter updates the FUNDIN cell only.
                    this[this.tabledt_fundsstatquery.FUNDINColumn] = value;
                }
            }
            
            /// <summary>
            /// FUNDIO sits beside FUNDIN and FUNDOUT, but no relation between the three is enforced
            /// here; each cell is stored and read on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FUNDIO {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.FUNDIOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“FUNDIO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.FUNDIOColumn] = value;
                }
            }
            
            /// <summary>
            /// QUOTEPOINTFEE is text; a caller adding it to TRADE_FEE must parse both, since "5" +
            /// "3" gives "53" rather than 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QUOTEPOINTFEE {
                get {
                    try {
                        // Reading a DBNull here lands in the catch below and becomes a
                        // StrongTypingException naming QUOTEPOINTFEE.
                        return ((string)(this[this.tabledt_fundsstatquery.QUOTEPOINTFEEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“QUOTEPOINTFEE”的值为 DBNull。", e);
                    }
                }
                set {
                    // Assigning a fee string marks the row Modified when it was Unchanged, like
                    // every other setter in this row.
                    this[this.tabledt_fundsstatquery.QUOTEPOINTFEEColumn] = value;
                }
            }
            
            /// <summary>
            /// The _HANG and _TAKE pairs and their combined columns (CLOSE_PL, HOLD_PL) are
            /// separate cells, and nothing here keeps a combined value consistent with its parts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLOSEPL_HANG {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.CLOSEPL_HANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“CLOSEPL_HANG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.CLOSEPL_HANGColumn] = value;
                }
            }
            
            /// <summary>
            /// CLOSEPL_TAKE has its own cell and null state; writing it does not touch
            /// CLOSEPL_HANG.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLOSEPL_TAKE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.CLOSEPL_TAKEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“CLOSEPL_TAKE”的值为 DBNull。", e);
                    }
                }
                set {
                    // The setter replaces any stored DBNull, after which IsCLOSEPL_TAKENull
                    // returns false.
                    this[this.tabledt_fundsstatquery.CLOSEPL_TAKEColumn] = value;
                }
            }
            
            /// <summary>
            /// Because CLOSE_PL is its own cell, a row may hold DBNull here while CLOSEPL_HANG and
            /// CLOSEPL_TAKE both hold values, so IsCLOSE_PLNull must be tested on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLOSE_PL {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.CLOSE_PLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“CLOSE_PL”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writing CLOSE_PL stores the given string as is; it is not checked against
                    // CLOSEPL_HANG or CLOSEPL_TAKE.
                    this[this.tabledt_fundsstatquery.CLOSE_PLColumn] = value;
                }
            }
            
            /// <summary>
            /// HOLDPL_HANG, HOLDPL_TAKE and HOLD_PL are read by three separate getters, each of
            /// which can throw independently of the other two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLDPL_HANG {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.HOLDPL_HANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“HOLDPL_HANG”的值为 DBNull。", e);
                    }
                }
                set {
                    // Only the HOLDPL_HANG cell changes; HOLD_PL keeps its previous content.
                    this[this.tabledt_fundsstatquery.HOLDPL_HANGColumn] = value;
                }
            }
            
            /// <summary>
            /// Test IsHOLDPL_TAKENull before this getter when the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLDPL_TAKE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.HOLDPL_TAKEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“HOLDPL_TAKE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.HOLDPL_TAKEColumn] = value;
                }
            }
            
            /// <summary>
            /// HOLD_PL returns exactly what was last assigned to it, or throws if it holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_PL {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.HOLD_PLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“HOLD_PL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.HOLD_PLColumn] = value;
                }
            }
            
            /// <summary>
            /// SETTLEPL_HANG and SETTLEPL_TAKE follow the same pattern as the other _HANG/_TAKE
            /// pairs: separate cells, separate null tests.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SETTLEPL_HANG {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.SETTLEPL_HANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“SETTLEPL_HANG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.SETTLEPL_HANGColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading SETTLEPL_TAKE does not consult SETTLEPL_HANG.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SETTLEPL_TAKE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.SETTLEPL_TAKEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“SETTLEPL_TAKE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.SETTLEPL_TAKEColumn] = value;
                }
            }
            
            /// <summary>
            /// DELIVERY_PL is text like the rest; parse it before using it in arithmetic or numeric
            /// comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_PL {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.DELIVERY_PLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“DELIVERY_PL”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writing DELIVERY_PL leaves SUM_PL as it was; callers who keep a total must
                    // update it themselves.
                    this[this.tabledt_fundsstatquery.DELIVERY_PLColumn] = value;
                }
            }
            
            /// <summary>
            /// SUM_PL is stored as supplied, not computed from the other profit-and-loss columns,
            /// so it can disagree with them if only some cells are written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SUM_PL {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.SUM_PLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“SUM_PL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.SUM_PLColumn] = value;
                }
            }
            
            /// <summary>
            /// TRADE_FEE is read on its own; an empty TRADE_FEE makes this getter throw even when
            /// QUOTEPOINTFEE has a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRADE_FEE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.TRADE_FEEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“TRADE_FEE”的值为 DBNull。", e);
                    }
                }
                set {
                    // The fee string is stored without any format check.
                    this[this.tabledt_fundsstatquery.TRADE_FEEColumn] = value;
                }
            }
            
            /// <summary>
            /// DELAYFEE_PAY and DELAYFEE_TAKE each have their own Is...Null test; check both before
            /// reading the pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELAYFEE_PAY {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.DELAYFEE_PAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“DELAYFEE_PAY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.DELAYFEE_PAYColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading DELAYFEE_TAKE does not depend on DELAYFEE_PAY or DELAY_FEE.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELAYFEE_TAKE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.DELAYFEE_TAKEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“DELAYFEE_TAKE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.DELAYFEE_TAKEColumn] = value;
                }
            }
            
            /// <summary>
            /// DELAY_FEE is a separate cell from DELAYFEE_PAY and DELAYFEE_TAKE, and nothing here
            /// recomputes it when either of them changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELAY_FEE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.DELAY_FEEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“DELAY_FEE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.DELAY_FEEColumn] = value;
                }
            }
            
            /// <summary>
            /// DEFAULTFINE_P and DEFAULTFINE_G are separate cells; test each with its own Is...Null
            /// method before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEFAULTFINE_P {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.DEFAULTFINE_PColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“DEFAULTFINE_P”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.DEFAULTFINE_PColumn] = value;
                }
            }
            
            /// <summary>
            /// An empty DEFAULTFINE_G throws here even if DEFAULTFINE_P holds a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEFAULTFINE_G {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.DEFAULTFINE_GColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“DEFAULTFINE_G”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.DEFAULTFINE_GColumn] = value;
                }
            }
            
            /// <summary>
            /// DEFAULTFINE is separate from DEFAULTFINE_P and DEFAULTFINE_G, and the same holds for
            /// PAYMENT and its _P and _G parts. No total is derived in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DEFAULTFINE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.DEFAULTFINEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“DEFAULTFINE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.DEFAULTFINEColumn] = value;
                }
            }
            
            /// <summary>
            /// PAYMENT_P is read through PAYMENT_PColumn only; PAYMENT_G and PAYMENT have their own
            /// getters and null tests.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PAYMENT_P {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.PAYMENT_PColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“PAYMENT_P”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.PAYMENT_PColumn] = value;
                }
            }
            
            /// <summary>
            /// As with PAYMENT_P, a DBNull here throws and is not replaced by any other column's
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PAYMENT_G {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.PAYMENT_GColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“PAYMENT_G”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.PAYMENT_GColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PAYMENT {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.PAYMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“PAYMENT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.PAYMENTColumn] = value;
                }
            }
            
            /// <summary>
            /// MARGIN and DELIVERY_MARGIN are different cells; reading one never falls back to the
            /// other when it is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARGIN {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.MARGINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“MARGIN”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.MARGINColumn] = value;
                }
            }
            
            /// <summary>
            /// Test IsDELIVERY_MARGINNull before this getter when the value may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELIVERY_MARGIN {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.DELIVERY_MARGINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“DELIVERY_MARGIN”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.DELIVERY_MARGINColumn] = value;
                }
            }
            
            /// <summary>
            /// CAPITAL has its own null state; a row can have CAPITAL set while LAST_CAPITAL is
            /// DBNull, and the reverse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CAPITAL {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.CAPITALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“CAPITAL”的值为 DBNull。", e);
                    }
                }
                set {
                    // Writing CAPITAL leaves LAST_CAPITAL untouched.
                    this[this.tabledt_fundsstatquery.CAPITALColumn] = value;
                }
            }
            
            /// <summary>
            /// RISK_RATE is text, so any threshold check on it must parse the value first, and a
            /// missing value must be tested first to avoid the exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RISK_RATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.RISK_RATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“RISK_RATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.RISK_RATEColumn] = value;
                }
            }
            
            /// <summary>
            /// This INTEREST reads tabledt_fundsstatquery.INTERESTColumn, a column of this table,
            /// so it shares nothing with the INTEREST property of dt_customerinterestRow despite
            /// the same name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INTEREST {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.INTERESTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“INTEREST”的值为 DBNull。", e);
                    }
                }
                set {
                    // The setter writes only this table's INTEREST cell.
                    this[this.tabledt_fundsstatquery.INTERESTColumn] = value;
                }
            }
            
            /// <summary>
            /// This member is named index in lower case, unlike the other columns; callers must use
            /// the name exactly as it stands.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.indexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“index”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.indexColumn] = value;
                }
            }
            
            /// <summary>
            /// The property name must match the column name as spelled in the schema; renaming only
            /// one of them breaks the generated lookup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MOENYAMOUNT {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.MOENYAMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“MOENYAMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsstatquery.MOENYAMOUNTColumn] = value;
                }
            }
            
            /// <summary>
            /// FROZENTRANSFER is text; any numeric use of it needs parsing, and an empty cell needs
            /// IsFROZENTRANSFERNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FROZENTRANSFER {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsstatquery.FROZENTRANSFERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsstatquery”中列“FROZENTRANSFER”的值为 DBNull。", e);
                    }
                }
                set {
                    // Storing a value here raises the column change events like every other setter
                    // in this row.
                    this[this.tabledt_fundsstatquery.FROZENTRANSFERColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true when the cell holds DBNull. An empty string is a real value and is
            /// reported as not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAR_DATENull() {
                // IsNull inspects the stored object directly and does not cast it, so this test
                // does not raise the exception the CLEAR_DATE getter does.
                return this.IsNull(this.tabledt_fundsstatquery.CLEAR_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAR_DATENull() {
                // After this call the CLEAR_DATE getter throws until a new value is assigned.
                this[this.tabledt_fundsstatquery.CLEAR_DATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test LAST_CAPITAL and CAPITAL separately before computing anything from both.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_CAPITALNull() {
                return this.IsNull(this.tabledt_fundsstatquery.LAST_CAPITALColumn);
            }
            
            /// <summary>
            /// Clearing LAST_CAPITAL does not clear CAPITAL; only this one cell receives DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_CAPITALNull() {
                this[this.tabledt_fundsstatquery.LAST_CAPITALColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A false result from this test means the FUNDOUT getter's cast will not fail on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNDOUTNull() {
                return this.IsNull(this.tabledt_fundsstatquery.FUNDOUTColumn);
            }
            
            /// <summary>
            /// After this call, FUNDOUT reads throw until a new string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNDOUTNull() {
                this[this.tabledt_fundsstatquery.FUNDOUTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNDINNull() {
                return this.IsNull(this.tabledt_fundsstatquery.FUNDINColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNDINNull() {
                this[this.tabledt_fundsstatquery.FUNDINColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// FUNDIO has its own null state, separate from FUNDIN and FUNDOUT.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNDIONull() {
                return this.IsNull(this.tabledt_fundsstatquery.FUNDIOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNDIONull() {
                this[this.tabledt_fundsstatquery.FUNDIOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when QUOTEPOINTFEE holds DBNull; "0" counts as a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQUOTEPOINTFEENull() {
                return this.IsNull(this.tabledt_fundsstatquery.QUOTEPOINTFEEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQUOTEPOINTFEENull() {
                this[this.tabledt_fundsstatquery.QUOTEPOINTFEEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading CLOSEPL_HANG; it does not tell anything about CLOSEPL_TAKE
            /// or CLOSE_PL.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLOSEPL_HANGNull() {
                return this.IsNull(this.tabledt_fundsstatquery.CLOSEPL_HANGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLOSEPL_HANGNull() {
                this[this.tabledt_fundsstatquery.CLOSEPL_HANGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLOSEPL_TAKENull() {
                return this.IsNull(this.tabledt_fundsstatquery.CLOSEPL_TAKEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLOSEPL_TAKENull() {
                this[this.tabledt_fundsstatquery.CLOSEPL_TAKEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsCLOSE_PLNull tests the total cell only; its parts can be present while this
            /// returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLOSE_PLNull() {
                return this.IsNull(this.tabledt_fundsstatquery.CLOSE_PLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLOSE_PLNull() {
                this[this.tabledt_fundsstatquery.CLOSE_PLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLDPL_HANGNull() {
                return this.IsNull(this.tabledt_fundsstatquery.HOLDPL_HANGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLDPL_HANGNull() {
                this[this.tabledt_fundsstatquery.HOLDPL_HANGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLDPL_TAKENull() {
                return this.IsNull(this.tabledt_fundsstatquery.HOLDPL_TAKEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLDPL_TAKENull() {
                this[this.tabledt_fundsstatquery.HOLDPL_TAKEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same check for HOLD_PL, independent of HOLDPL_HANG and HOLDPL_TAKE.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_PLNull() {
                return this.IsNull(this.tabledt_fundsstatquery.HOLD_PLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_PLNull() {
                this[this.tabledt_fundsstatquery.HOLD_PLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSETTLEPL_HANGNull() {
                return this.IsNull(this.tabledt_fundsstatquery.SETTLEPL_HANGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSETTLEPL_HANGNull() {
                this[this.tabledt_fundsstatquery.SETTLEPL_HANGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSETTLEPL_TAKENull() {
                return this.IsNull(this.tabledt_fundsstatquery.SETTLEPL_TAKEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSETTLEPL_TAKENull() {
                this[this.tabledt_fundsstatquery.SETTLEPL_TAKEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_PLNull() {
                return this.IsNull(this.tabledt_fundsstatquery.DELIVERY_PLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_PLNull() {
                this[this.tabledt_fundsstatquery.DELIVERY_PLColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A false result here does not mean the other profit-and-loss columns are filled; each
            /// has its own test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUM_PLNull() {
                return this.IsNull(this.tabledt_fundsstatquery.SUM_PLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUM_PLNull() {
                // Clearing SUM_PL leaves every part column untouched.
                this[this.tabledt_fundsstatquery.SUM_PLColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before the TRADE_FEE getter when the fee may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRADE_FEENull() {
                return this.IsNull(this.tabledt_fundsstatquery.TRADE_FEEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRADE_FEENull() {
                this[this.tabledt_fundsstatquery.TRADE_FEEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DELAYFEE_PAY is tested alone; DELAYFEE_TAKE and DELAY_FEE need their own checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELAYFEE_PAYNull() {
                return this.IsNull(this.tabledt_fundsstatquery.DELAYFEE_PAYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELAYFEE_PAYNull() {
                this[this.tabledt_fundsstatquery.DELAYFEE_PAYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELAYFEE_TAKENull() {
                return this.IsNull(this.tabledt_fundsstatquery.DELAYFEE_TAKEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELAYFEE_TAKENull() {
                this[this.tabledt_fundsstatquery.DELAYFEE_TAKEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsDELAY_FEENull checks DELAY_FEE only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELAY_FEENull() {
                return this.IsNull(this.tabledt_fundsstatquery.DELAY_FEEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELAY_FEENull() {
                this[this.tabledt_fundsstatquery.DELAY_FEEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DEFAULTFINE_P may be empty while DEFAULTFINE_G or DEFAULTFINE hold values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEFAULTFINE_PNull() {
                return this.IsNull(this.tabledt_fundsstatquery.DEFAULTFINE_PColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEFAULTFINE_PNull() {
                this[this.tabledt_fundsstatquery.DEFAULTFINE_PColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEFAULTFINE_GNull() {
                return this.IsNull(this.tabledt_fundsstatquery.DEFAULTFINE_GColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEFAULTFINE_GNull() {
                this[this.tabledt_fundsstatquery.DEFAULTFINE_GColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DEFAULTFINE has its own null state, separate from its _P and _G columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEFAULTFINENull() {
                return this.IsNull(this.tabledt_fundsstatquery.DEFAULTFINEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEFAULTFINENull() {
                this[this.tabledt_fundsstatquery.DEFAULTFINEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// PAYMENT_P, PAYMENT_G and PAYMENT each need their own null test before being read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPAYMENT_PNull() {
                return this.IsNull(this.tabledt_fundsstatquery.PAYMENT_PColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPAYMENT_PNull() {
                this[this.tabledt_fundsstatquery.PAYMENT_PColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPAYMENT_GNull() {
                return this.IsNull(this.tabledt_fundsstatquery.PAYMENT_GColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPAYMENT_GNull() {
                this[this.tabledt_fundsstatquery.PAYMENT_GColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsPAYMENTNull looks at PAYMENT only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPAYMENTNull() {
                return this.IsNull(this.tabledt_fundsstatquery.PAYMENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPAYMENTNull() {
                this[this.tabledt_fundsstatquery.PAYMENTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// MARGIN and DELIVERY_MARGIN are tested separately; a false result here says nothing
            /// about the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARGINNull() {
                return this.IsNull(this.tabledt_fundsstatquery.MARGINColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARGINNull() {
                this[this.tabledt_fundsstatquery.MARGINColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading DELIVERY_MARGIN when it may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELIVERY_MARGINNull() {
                return this.IsNull(this.tabledt_fundsstatquery.DELIVERY_MARGINColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELIVERY_MARGINNull() {
                this[this.tabledt_fundsstatquery.DELIVERY_MARGINColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when CAPITAL holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAPITALNull() {
                return this.IsNull(this.tabledt_fundsstatquery.CAPITALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAPITALNull() {
                // If the column disallows nulls, this raises NoNullAllowedException and CAPITAL
                // keeps its previous value.
                this[this.tabledt_fundsstatquery.CAPITALColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard any threshold check on RISK_RATE with this test, since the getter throws on an
            /// empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISK_RATENull() {
                return this.IsNull(this.tabledt_fundsstatquery.RISK_RATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISK_RATENull() {
                this[this.tabledt_fundsstatquery.RISK_RATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks this table's INTEREST column, not the one in dt_customerinterestRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINTERESTNull() {
                return this.IsNull(this.tabledt_fundsstatquery.INTERESTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINTERESTNull() {
                this[this.tabledt_fundsstatquery.INTERESTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsindexNull here reads tabledt_fundsstatquery.indexColumn, so it is unrelated to the
            /// method of the same name in dt_customerinterestRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindexNull() {
                return this.IsNull(this.tabledt_fundsstatquery.indexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindexNull() {
                // Trace: after SetindexNull(), IsindexNull() is true and row.index throws; after
                // row.index = "7", IsindexNull() is false and row.index returns "7".
                this[this.tabledt_fundsstatquery.indexColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test MOENYAMOUNT with this method before reading it; the name is spelled exactly as
            /// the property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMOENYAMOUNTNull() {
                return this.IsNull(this.tabledt_fundsstatquery.MOENYAMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMOENYAMOUNTNull() {
                // Clears MOENYAMOUNT only; FROZENTRANSFER and the other cells stay as they were.
                this[this.tabledt_fundsstatquery.MOENYAMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when FROZENTRANSFER holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFROZENTRANSFERNull() {
                return this.IsNull(this.tabledt_fundsstatquery.FROZENTRANSFERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFROZENTRANSFERNull() {
                // As with every Set...Null method in this row, the write goes through the indexer,
                // so a deleted row throws here and the change events fire otherwise.
                this[this.tabledt_fundsstatquery.FROZENTRANSFERColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
