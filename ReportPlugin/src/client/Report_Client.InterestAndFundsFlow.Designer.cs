#pragma warning disable 1591

namespace ReportPlugin.client {
    
    
    public partial class Report_Client : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_customerinterestDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnindex;
            
            private global::System.Data.DataColumn columnCLEAR_DATE;
            
            private global::System.Data.DataColumn columnBANK_NAME;
            
            private global::System.Data.DataColumn columnBANK_CAPITAL;
            
            private global::System.Data.DataColumn columnOCCUPY_MARGIN;
            
            private global::System.Data.DataColumn columnPRINCIPAL;
            
            private global::System.Data.DataColumn columnFROZEN_GOODS;
            
            private global::System.Data.DataColumn columnRATESCHEMENAME;
            
            private global::System.Data.DataColumn columnINTEREST;
            
            private global::System.Data.DataColumn columnINTEREST_STATUS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_customerinterestDataTable() {
                this.TableName = "dt_customerinterest";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_customerinterestDataTable(global::System.Data.DataTable table) {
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
            protected dt_customerinterestDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLEAR_DATEColumn {
                get {
                    return this.columnCLEAR_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BANK_NAMEColumn {
                get {
                    return this.columnBANK_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BANK_CAPITALColumn {
                get {
                    return this.columnBANK_CAPITAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OCCUPY_MARGINColumn {
                get {
                    return this.columnOCCUPY_MARGIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PRINCIPALColumn {
                get {
                    return this.columnPRINCIPAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FROZEN_GOODSColumn {
                get {
                    return this.columnFROZEN_GOODS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RATESCHEMENAMEColumn {
                get {
                    return this.columnRATESCHEMENAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INTERESTColumn {
                get {
                    return this.columnINTEREST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INTEREST_STATUSColumn {
                get {
                    return this.columnINTEREST_STATUS;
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
            public dt_customerinterestRow this[int index] {
                get {
                    return ((dt_customerinterestRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_customerinterestRowChangeEventHandler dt_customerinterestRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_customerinterestRowChangeEventHandler dt_customerinterestRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_customerinterestRowChangeEventHandler dt_customerinterestRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_customerinterestRowChangeEventHandler dt_customerinterestRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Adddt_customerinterestRow(dt_customerinterestRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_customerinterestRow Adddt_customerinterestRow(string index, string CLEAR_DATE, string BANK_NAME, string BANK_CAPITAL, string OCCUPY_MARGIN, string PRINCIPAL, string FROZEN_GOODS, string RATESCHEMENAME, string INTEREST, string INTEREST_STATUS) {
                dt_customerinterestRow rowdt_customerinterestRow = ((dt_customerinterestRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        index,
                        CLEAR_DATE,
                        BANK_NAME,
                        BANK_CAPITAL,
                        OCCUPY_MARGIN,
                        PRINCIPAL,
                        FROZEN_GOODS,
                        RATESCHEMENAME,
                        INTEREST,
                        INTEREST_STATUS};
                rowdt_customerinterestRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdt_customerinterestRow);
                return rowdt_customerinterestRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dt_customerinterestDataTable cln = ((dt_customerinterestDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dt_customerinterestDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnindex = base.Columns["index"];
                this.columnCLEAR_DATE = base.Columns["CLEAR_DATE"];
                this.columnBANK_NAME = base.Columns["BANK_NAME"];
                this.columnBANK_CAPITAL = base.Columns["BANK_CAPITAL"];
                this.columnOCCUPY_MARGIN = base.Columns["OCCUPY_MARGIN"];
                this.columnPRINCIPAL = base.Columns["PRINCIPAL"];
                this.columnFROZEN_GOODS = base.Columns["FROZEN_GOODS"];
                this.columnRATESCHEMENAME = base.Columns["RATESCHEMENAME"];
                this.columnINTEREST = base.Columns["INTEREST"];
                this.columnINTEREST_STATUS = base.Columns["INTEREST_STATUS"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
                this.columnCLEAR_DATE = new global::System.Data.DataColumn("CLEAR_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLEAR_DATE);
                this.columnBANK_NAME = new global::System.Data.DataColumn("BANK_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBANK_NAME);
                this.columnBANK_CAPITAL = new global::System.Data.DataColumn("BANK_CAPITAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBANK_CAPITAL);
                this.columnOCCUPY_MARGIN = new global::System.Data.DataColumn("OCCUPY_MARGIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOCCUPY_MARGIN);
                this.columnPRINCIPAL = new global::System.Data.DataColumn("PRINCIPAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRINCIPAL);
                this.columnFROZEN_GOODS = new global::System.Data.DataColumn("FROZEN_GOODS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFROZEN_GOODS);
                this.columnRATESCHEMENAME = new global::System.Data.DataColumn("RATESCHEMENAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRATESCHEMENAME);
                this.columnINTEREST = new global::System.Data.DataColumn("INTEREST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINTEREST);
                this.columnINTEREST_STATUS = new global::System.Data.DataColumn("INTEREST_STATUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINTEREST_STATUS);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_customerinterestRow Newdt_customerinterestRow() {
                return ((dt_customerinterestRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dt_customerinterestRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dt_customerinterestRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dt_customerinterestRowChanged != null)) {
                    this.dt_customerinterestRowChanged(this, new dt_customerinterestRowChangeEvent(((dt_customerinterestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dt_customerinterestRowChanging != null)) {
                    this.dt_customerinterestRowChanging(this, new dt_customerinterestRowChangeEvent(((dt_customerinterestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dt_customerinterestRowDeleted != null)) {
                    this.dt_customerinterestRowDeleted(this, new dt_customerinterestRowChangeEvent(((dt_customerinterestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dt_customerinterestRowDeleting != null)) {
                    this.dt_customerinterestRowDeleting(this, new dt_customerinterestRowChangeEvent(((dt_customerinterestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removedt_customerinterestRow(dt_customerinterestRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Report_Client ds = new Report_Client();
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
                attribute2.FixedValue = "dt_customerinterestDataTable";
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_fundsflowDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnindex;
            
            private global::System.Data.DataColumn columnCLEAR_DATE;
            
            private global::System.Data.DataColumn columnFUND_FLOW;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnBALANCE;
            
            private global::System.Data.DataColumn columnVOUCHER_NO;
            
            private global::System.Data.DataColumn columnOPR_CODE;
            
            private global::System.Data.DataColumn columnCREATE_TIME;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_fundsflowDataTable() {
                this.TableName = "dt_fundsflow";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_fundsflowDataTable(global::System.Data.DataTable table) {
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
            protected dt_fundsflowDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLEAR_DATEColumn {
                get {
                    return this.columnCLEAR_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUND_FLOWColumn {
                get {
                    return this.columnFUND_FLOW;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BALANCEColumn {
                get {
                    return this.columnBALANCE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VOUCHER_NOColumn {
                get {
                    return this.columnVOUCHER_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OPR_CODEColumn {
                get {
                    return this.columnOPR_CODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CREATE_TIMEColumn {
                get {
                    return this.columnCREATE_TIME;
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
            public dt_fundsflowRow this[int index] {
                get {
                    return ((dt_fundsflowRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_fundsflowRowChangeEventHandler dt_fundsflowRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_fundsflowRowChangeEventHandler dt_fundsflowRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_fundsflowRowChangeEventHandler dt_fundsflowRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_fundsflowRowChangeEventHandler dt_fundsflowRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Adddt_fundsflowRow(dt_fundsflowRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_fundsflowRow Adddt_fundsflowRow(string index, string CLEAR_DATE, string FUND_FLOW, string AMOUNT, string BALANCE, string VOUCHER_NO, string OPR_CODE, string CREATE_TIME) {
                dt_fundsflowRow rowdt_fundsflowRow = ((dt_fundsflowRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        index,
                        CLEAR_DATE,
                        FUND_FLOW,
                        AMOUNT,
                        BALANCE,
                        VOUCHER_NO,
                        OPR_CODE,
                        CREATE_TIME};
                rowdt_fundsflowRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdt_fundsflowRow);
                return rowdt_fundsflowRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dt_fundsflowDataTable cln = ((dt_fundsflowDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dt_fundsflowDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnindex = base.Columns["index"];
                this.columnCLEAR_DATE = base.Columns["CLEAR_DATE"];
                this.columnFUND_FLOW = base.Columns["FUND_FLOW"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnBALANCE = base.Columns["BALANCE"];
                this.columnVOUCHER_NO = base.Columns["VOUCHER_NO"];
                this.columnOPR_CODE = base.Columns["OPR_CODE"];
                this.columnCREATE_TIME = base.Columns["CREATE_TIME"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
                this.columnCLEAR_DATE = new global::System.Data.DataColumn("CLEAR_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLEAR_DATE);
                this.columnFUND_FLOW = new global::System.Data.DataColumn("FUND_FLOW", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUND_FLOW);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
                this.columnBALANCE = new global::System.Data.DataColumn("BALANCE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBALANCE);
                this.columnVOUCHER_NO = new global::System.Data.DataColumn("VOUCHER_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVOUCHER_NO);
                this.columnOPR_CODE = new global::System.Data.DataColumn("OPR_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPR_CODE);
                this.columnCREATE_TIME = new global::System.Data.DataColumn("CREATE_TIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREATE_TIME);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_fundsflowRow Newdt_fundsflowRow() {
                return ((dt_fundsflowRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dt_fundsflowRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dt_fundsflowRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dt_fundsflowRowChanged != null)) {
                    this.dt_fundsflowRowChanged(this, new dt_fundsflowRowChangeEvent(((dt_fundsflowRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dt_fundsflowRowChanging != null)) {
                    this.dt_fundsflowRowChanging(this, new dt_fundsflowRowChangeEvent(((dt_fundsflowRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dt_fundsflowRowDeleted != null)) {
                    this.dt_fundsflowRowDeleted(this, new dt_fundsflowRowChangeEvent(((dt_fundsflowRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dt_fundsflowRowDeleting != null)) {
                    this.dt_fundsflowRowDeleting(this, new dt_fundsflowRowChangeEvent(((dt_fundsflowRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removedt_fundsflowRow(dt_fundsflowRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Report_Client ds = new Report_Client();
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
                attribute2.FixedValue = "dt_fundsflowDataTable";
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
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_fundsflowRow : global::System.Data.DataRow {
            
            private dt_fundsflowDataTable tabledt_fundsflow;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_fundsflowRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledt_fundsflow = ((dt_fundsflowDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsflow.indexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsflow”中列“index”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsflow.indexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLEAR_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsflow.CLEAR_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsflow”中列“CLEAR_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsflow.CLEAR_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FUND_FLOW {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsflow.FUND_FLOWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsflow”中列“FUND_FLOW”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsflow.FUND_FLOWColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsflow.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsflow”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsflow.AMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BALANCE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsflow.BALANCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsflow”中列“BALANCE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsflow.BALANCEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VOUCHER_NO {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsflow.VOUCHER_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsflow”中列“VOUCHER_NO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsflow.VOUCHER_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPR_CODE {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsflow.OPR_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsflow”中列“OPR_CODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsflow.OPR_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATE_TIME {
                get {
                    try {
                        return ((string)(this[this.tabledt_fundsflow.CREATE_TIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_fundsflow”中列“CREATE_TIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_fundsflow.CREATE_TIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindexNull() {
                return this.IsNull(this.tabledt_fundsflow.indexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindexNull() {
                this[this.tabledt_fundsflow.indexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAR_DATENull() {
                return this.IsNull(this.tabledt_fundsflow.CLEAR_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAR_DATENull() {
                this[this.tabledt_fundsflow.CLEAR_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUND_FLOWNull() {
                return this.IsNull(this.tabledt_fundsflow.FUND_FLOWColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUND_FLOWNull() {
                this[this.tabledt_fundsflow.FUND_FLOWColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAMOUNTNull() {
                return this.IsNull(this.tabledt_fundsflow.AMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAMOUNTNull() {
                this[this.tabledt_fundsflow.AMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBALANCENull() {
                return this.IsNull(this.tabledt_fundsflow.BALANCEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBALANCENull() {
                this[this.tabledt_fundsflow.BALANCEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVOUCHER_NONull() {
                return this.IsNull(this.tabledt_fundsflow.VOUCHER_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVOUCHER_NONull() {
                this[this.tabledt_fundsflow.VOUCHER_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPR_CODENull() {
                return this.IsNull(this.tabledt_fundsflow.OPR_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPR_CODENull() {
                this[this.tabledt_fundsflow.OPR_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATE_TIMENull() {
                return this.IsNull(this.tabledt_fundsflow.CREATE_TIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATE_TIMENull() {
                this[this.tabledt_fundsflow.CREATE_TIMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_delistingholdRow : global::System.Data.DataRow {
            
            private dt_delistingholdDataTable tabledt_delistinghold;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_delistingholdRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledt_delistinghold = ((dt_delistingholdDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLEAR_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.CLEAR_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“CLEAR_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.CLEAR_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FIRMTYPE_HANG {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.FIRMTYPE_HANGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“FIRMTYPE_HANG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.FIRMTYPE_HANGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMEMBERNO {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.SMEMBERNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“SMEMBERNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.SMEMBERNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMEMBERNAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.SMEMBERNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“SMEMBERNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.SMEMBERNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_NO {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.HOLD_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“HOLD_NO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.HOLD_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_TIME {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.HOLD_TIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“HOLD_TIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.HOLD_TIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COMMODITY_NAME {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.COMMODITY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“COMMODITY_NAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.COMMODITY_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BS_FLAG {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.BS_FLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“BS_FLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.BS_FLAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_QTY {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.HOLD_QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“HOLD_QTY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.HOLD_QTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OPEN_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.OPEN_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“OPEN_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.OPEN_PRICEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.HOLD_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“HOLD_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.HOLD_PRICEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLEAR_PRICE {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.CLEAR_PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“CLEAR_PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.CLEAR_PRICEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_PL {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.HOLD_PLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“HOLD_PL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.HOLD_PLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_MARGIN {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.HOLD_MARGINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“HOLD_MARGIN”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.HOLD_MARGINColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOLD_MARGIN_RATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.HOLD_MARGIN_RATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“HOLD_MARGIN_RATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.HOLD_MARGIN_RATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELAY_FEE {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.DELAY_FEEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“DELAY_FEE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.DELAY_FEEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LAST_DELIVERY_DATE {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.LAST_DELIVERY_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“LAST_DELIVERY_DATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.LAST_DELIVERY_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                get {
                    try {
                        return ((string)(this[this.tabledt_delistinghold.indexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“dt_delistinghold”中列“index”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tabledt_delistinghold.indexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAR_DATENull() {
                return this.IsNull(this.tabledt_delistinghold.CLEAR_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAR_DATENull() {
                this[this.tabledt_delistinghold.CLEAR_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIRMTYPE_HANGNull() {
                return this.IsNull(this.tabledt_delistinghold.FIRMTYPE_HANGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIRMTYPE_HANGNull() {
                this[this.tabledt_delistinghold.FIRMTYPE_HANGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMEMBERNONull() {
                return this.IsNull(this.tabledt_delistinghold.SMEMBERNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMEMBERNONull() {
                this[this.tabledt_delistinghold.SMEMBERNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMEMBERNAMENull() {
                return this.IsNull(this.tabledt_delistinghold.SMEMBERNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMEMBERNAMENull() {
                this[this.tabledt_delistinghold.SMEMBERNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_NONull() {
                return this.IsNull(this.tabledt_delistinghold.HOLD_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_NONull() {
                this[this.tabledt_delistinghold.HOLD_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_TIMENull() {
                return this.IsNull(this.tabledt_delistinghold.HOLD_TIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_TIMENull() {
                this[this.tabledt_delistinghold.HOLD_TIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOMMODITY_NAMENull() {
                return this.IsNull(this.tabledt_delistinghold.COMMODITY_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOMMODITY_NAMENull() {
                this[this.tabledt_delistinghold.COMMODITY_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBS_FLAGNull() {
                return this.IsNull(this.tabledt_delistinghold.BS_FLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBS_FLAGNull() {
                this[this.tabledt_delistinghold.BS_FLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_QTYNull() {
                return this.IsNull(this.tabledt_delistinghold.HOLD_QTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_QTYNull() {
                this[this.tabledt_delistinghold.HOLD_QTYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOPEN_PRICENull() {
                return this.IsNull(this.tabledt_delistinghold.OPEN_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOPEN_PRICENull() {
                this[this.tabledt_delistinghold.OPEN_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_PRICENull() {
                return this.IsNull(this.tabledt_delistinghold.HOLD_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_PRICENull() {
                this[this.tabledt_delistinghold.HOLD_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAR_PRICENull() {
                return this.IsNull(this.tabledt_delistinghold.CLEAR_PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAR_PRICENull() {
                this[this.tabledt_delistinghold.CLEAR_PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_PLNull() {
                return this.IsNull(this.tabledt_delistinghold.HOLD_PLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_PLNull() {
                this[this.tabledt_delistinghold.HOLD_PLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_MARGINNull() {
                return this.IsNull(this.tabledt_delistinghold.HOLD_MARGINColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_MARGINNull() {
                this[this.tabledt_delistinghold.HOLD_MARGINColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOLD_MARGIN_RATENull() {
                return this.IsNull(this.tabledt_delistinghold.HOLD_MARGIN_RATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOLD_MARGIN_RATENull() {
                this[this.tabledt_delistinghold.HOLD_MARGIN_RATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELAY_FEENull() {
                return this.IsNull(this.tabledt_delistinghold.DELAY_FEEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELAY_FEENull() {
                this[this.tabledt_delistinghold.DELAY_FEEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_DELIVERY_DATENull() {
                return this.IsNull(this.tabledt_delistinghold.LAST_DELIVERY_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_DELIVERY_DATENull() {
                this[this.tabledt_delistinghold.LAST_DELIVERY_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindexNull() {
                return this.IsNull(this.tabledt_delistinghold.indexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindexNull() {
                this[this.tabledt_delistinghold.indexColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
