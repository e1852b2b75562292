#pragma warning disable 1591

namespace ReportPlugin.client {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Report_Listing_Client")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class Report_Listing_Client : global::System.Data.DataSet {
        
        private dt_listingtransactionsDataTable tabledt_listingtransactions;
        
        private dt_listingholdDataTable tabledt_listinghold;
        
        private dt_listingdeliverydetailDataTable tabledt_listingdeliverydetail;
        
        private dt_deliverydetailDataTable tabledt_deliverydetail;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Report_Listing_Client() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected Report_Listing_Client(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["dt_listingtransactions"] != null)) {
                    base.Tables.Add(new dt_listingtransactionsDataTable(ds.Tables["dt_listingtransactions"]));
                }
                if ((ds.Tables["dt_listinghold"] != null)) {
                    base.Tables.Add(new dt_listingholdDataTable(ds.Tables["dt_listinghold"]));
                }
                if ((ds.Tables["dt_listingdeliverydetail"] != null)) {
                    base.Tables.Add(new dt_listingdeliverydetailDataTable(ds.Tables["dt_listingdeliverydetail"]));
                }
                if ((ds.Tables["dt_deliverydetail"] != null)) {
                    base.Tables.Add(new dt_deliverydetailDataTable(ds.Tables["dt_deliverydetail"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dt_listingtransactionsDataTable dt_listingtransactions {
            get {
                return this.tabledt_listingtransactions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dt_listingholdDataTable dt_listinghold {
            get {
                return this.tabledt_listinghold;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dt_listingdeliverydetailDataTable dt_listingdeliverydetail {
            get {
                return this.tabledt_listingdeliverydetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dt_deliverydetailDataTable dt_deliverydetail {
            get {
                return this.tabledt_deliverydetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            Report_Listing_Client cln = ((Report_Listing_Client)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["dt_listingtransactions"] != null)) {
                    base.Tables.Add(new dt_listingtransactionsDataTable(ds.Tables["dt_listingtransactions"]));
                }
                if ((ds.Tables["dt_listinghold"] != null)) {
                    base.Tables.Add(new dt_listingholdDataTable(ds.Tables["dt_listinghold"]));
                }
                if ((ds.Tables["dt_listingdeliverydetail"] != null)) {
                    base.Tables.Add(new dt_listingdeliverydetailDataTable(ds.Tables["dt_listingdeliverydetail"]));
                }
                if ((ds.Tables["dt_deliverydetail"] != null)) {
                    base.Tables.Add(new dt_deliverydetailDataTable(ds.Tables["dt_deliverydetail"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tabledt_listingtransactions = ((dt_listingtransactionsDataTable)(base.Tables["dt_listingtransactions"]));
            if ((initTable == true)) {
                if ((this.tabledt_listingtransactions != null)) {
                    this.tabledt_listingtransactions.InitVars();
                }
            }
            this.tabledt_listinghold = ((dt_listingholdDataTable)(base.Tables["dt_listinghold"]));
            if ((initTable == true)) {
                if ((this.tabledt_listinghold != null)) {
                    this.tabledt_listinghold.InitVars();
                }
            }
            this.tabledt_listingdeliverydetail = ((dt_listingdeliverydetailDataTable)(base.Tables["dt_listingdeliverydetail"]));
            if ((initTable == true)) {
                if ((this.tabledt_listingdeliverydetail != null)) {
                    this.tabledt_listingdeliverydetail.InitVars();
                }
            }
            this.tabledt_deliverydetail = ((dt_deliverydetailDataTable)(base.Tables["dt_deliverydetail"]));
            if ((initTable == true)) {
                if ((this.tabledt_deliverydetail != null)) {
                    this.tabledt_deliverydetail.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Report_Listing_Client";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Report_Listing_Client.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledt_listingtransactions = new dt_listingtransactionsDataTable();
            base.Tables.Add(this.tabledt_listingtransactions);
            this.tabledt_listinghold = new dt_listingholdDataTable();
            base.Tables.Add(this.tabledt_listinghold);
            this.tabledt_listingdeliverydetail = new dt_listingdeliverydetailDataTable();
            base.Tables.Add(this.tabledt_listingdeliverydetail);
            this.tabledt_deliverydetail = new dt_deliverydetailDataTable();
            base.Tables.Add(this.tabledt_deliverydetail);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedt_listingtransactions() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedt_listinghold() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedt_listingdeliverydetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedt_deliverydetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            Report_Listing_Client ds = new Report_Listing_Client();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void dt_listingtransactionsRowChangeEventHandler(object sender, dt_listingtransactionsRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void dt_listingholdRowChangeEventHandler(object sender, dt_listingholdRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void dt_listingdeliverydetailRowChangeEventHandler(object sender, dt_listingdeliverydetailRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void dt_deliverydetailRowChangeEventHandler(object sender, dt_deliverydetailRowChangeEvent e);
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_listingholdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCLEAR_DATE;
            
            private global::System.Data.DataColumn columnFIRMTYPE_HANG;
            
            private global::System.Data.DataColumn columnSMEMBERNO;
            
            private global::System.Data.DataColumn columnSMEMBERNAME;
            
            private global::System.Data.DataColumn columnHOLD_NO;
            
            private global::System.Data.DataColumn columnHOLD_TIME;
            
            private global::System.Data.DataColumn columnCOMMODITY_NAME;
            
            private global::System.Data.DataColumn columnBS_FLAG;
            
            private global::System.Data.DataColumn columnHOLD_QTY;
            
            private global::System.Data.DataColumn columnOPEN_PRICE;
            
            private global::System.Data.DataColumn columnHOLD_PRICE;
            
            private global::System.Data.DataColumn columnCLEAR_PRICE;
            
            private global::System.Data.DataColumn columnHOLD_PL;
            
            private global::System.Data.DataColumn columnHOLD_MARGIN;
            
            private global::System.Data.DataColumn columnHOLD_MARGIN_RATE;
            
            private global::System.Data.DataColumn columnDELAY_FEE;
            
            private global::System.Data.DataColumn columnLAST_DELIVERY_DATE;
            
            private global::System.Data.DataColumn columnindex;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingholdDataTable() {
                this.TableName = "dt_listinghold";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_listingholdDataTable(global::System.Data.DataTable table) {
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
            protected dt_listingholdDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn FIRMTYPE_HANGColumn {
                get {
                    return this.columnFIRMTYPE_HANG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SMEMBERNOColumn {
                get {
                    return this.columnSMEMBERNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SMEMBERNAMEColumn {
                get {
                    return this.columnSMEMBERNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOLD_NOColumn {
                get {
                    return this.columnHOLD_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOLD_TIMEColumn {
                get {
                    return this.columnHOLD_TIME;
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
            public global::System.Data.DataColumn HOLD_QTYColumn {
                get {
                    return this.columnHOLD_QTY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OPEN_PRICEColumn {
                get {
                    return this.columnOPEN_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOLD_PRICEColumn {
                get {
                    return this.columnHOLD_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLEAR_PRICEColumn {
                get {
                    return this.columnCLEAR_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOLD_PLColumn {
                get {
                    return this.columnHOLD_PL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOLD_MARGINColumn {
                get {
                    return this.columnHOLD_MARGIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOLD_MARGIN_RATEColumn {
                get {
                    return this.columnHOLD_MARGIN_RATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELAY_FEEColumn {
                get {
                    return this.columnDELAY_FEE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LAST_DELIVERY_DATEColumn {
                get {
                    return this.columnLAST_DELIVERY_DATE;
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
            public dt_listingholdRow this[int index] {
                get {
                    return ((dt_listingholdRow)(this.Rows[index]));
                }
            }
            
            public event dt_listingholdRowChangeEventHandler dt_listingholdRowChanging;
            
            public event dt_listingholdRowChangeEventHandler dt_listingholdRowChanged;
            
            public event dt_listingholdRowChangeEventHandler dt_listingholdRowDeleting;
            
            public event dt_listingholdRowChangeEventHandler dt_listingholdRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Adddt_listingholdRow(dt_listingholdRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingholdRow Adddt_listingholdRow(string CLEAR_DATE, string FIRMTYPE_HANG, string SMEMBERNO, string SMEMBERNAME, string HOLD_NO, string HOLD_TIME, string COMMODITY_NAME, string BS_FLAG, string HOLD_QTY, string OPEN_PRICE, string HOLD_PRICE, string CLEAR_PRICE, string HOLD_PL, string HOLD_MARGIN, string HOLD_MARGIN_RATE, string DELAY_FEE, string LAST_DELIVERY_DATE, string index) {
                dt_listingholdRow rowdt_listingholdRow = ((dt_listingholdRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CLEAR_DATE,
                        FIRMTYPE_HANG,
                        SMEMBERNO,
                        SMEMBERNAME,
                        HOLD_NO,
                        HOLD_TIME,
                        COMMODITY_NAME,
                        BS_FLAG,
                        HOLD_QTY,
                        OPEN_PRICE,
                        HOLD_PRICE,
                        CLEAR_PRICE,
                        HOLD_PL,
                        HOLD_MARGIN,
                        HOLD_MARGIN_RATE,
                        DELAY_FEE,
                        LAST_DELIVERY_DATE,
                        index};
                rowdt_listingholdRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdt_listingholdRow);
                return rowdt_listingholdRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dt_listingholdDataTable cln = ((dt_listingholdDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dt_listingholdDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCLEAR_DATE = base.Columns["CLEAR_DATE"];
                this.columnFIRMTYPE_HANG = base.Columns["FIRMTYPE_HANG"];
                this.columnSMEMBERNO = base.Columns["SMEMBERNO"];
                this.columnSMEMBERNAME = base.Columns["SMEMBERNAME"];
                this.columnHOLD_NO = base.Columns["HOLD_NO"];
                this.columnHOLD_TIME = base.Columns["HOLD_TIME"];
                this.columnCOMMODITY_NAME = base.Columns["COMMODITY_NAME"];
                this.columnBS_FLAG = base.Columns["BS_FLAG"];
                this.columnHOLD_QTY = base.Columns["HOLD_QTY"];
                this.columnOPEN_PRICE = base.Columns["OPEN_PRICE"];
                this.columnHOLD_PRICE = base.Columns["HOLD_PRICE"];
                this.columnCLEAR_PRICE = base.Columns["CLEAR_PRICE"];
                this.columnHOLD_PL = base.Columns["HOLD_PL"];
                this.columnHOLD_MARGIN = base.Columns["HOLD_MARGIN"];
                this.columnHOLD_MARGIN_RATE = base.Columns["HOLD_MARGIN_RATE"];
                this.columnDELAY_FEE = base.Columns["DELAY_FEE"];
                this.columnLAST_DELIVERY_DATE = base.Columns["LAST_DELIVERY_DATE"];
                this.columnindex = base.Columns["index"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCLEAR_DATE = new global::System.Data.DataColumn("CLEAR_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLEAR_DATE);
                this.columnFIRMTYPE_HANG = new global::System.Data.DataColumn("FIRMTYPE_HANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIRMTYPE_HANG);
                this.columnSMEMBERNO = new global::System.Data.DataColumn("SMEMBERNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSMEMBERNO);
                this.columnSMEMBERNAME = new global::System.Data.DataColumn("SMEMBERNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSMEMBERNAME);
                this.columnHOLD_NO = new global::System.Data.DataColumn("HOLD_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_NO);
                this.columnHOLD_TIME = new global::System.Data.DataColumn("HOLD_TIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_TIME);
                this.columnCOMMODITY_NAME = new global::System.Data.DataColumn("COMMODITY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMMODITY_NAME);
                this.columnBS_FLAG = new global::System.Data.DataColumn("BS_FLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBS_FLAG);
                this.columnHOLD_QTY = new global::System.Data.DataColumn("HOLD_QTY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_QTY);
                this.columnOPEN_PRICE = new global::System.Data.DataColumn("OPEN_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPEN_PRICE);
                this.columnHOLD_PRICE = new global::System.Data.DataColumn("HOLD_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_PRICE);
                this.columnCLEAR_PRICE = new global::System.Data.DataColumn("CLEAR_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLEAR_PRICE);
                this.columnHOLD_PL = new global::System.Data.DataColumn("HOLD_PL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_PL);
                this.columnHOLD_MARGIN = new global::System.Data.DataColumn("HOLD_MARGIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_MARGIN);
                this.columnHOLD_MARGIN_RATE = new global::System.Data.DataColumn("HOLD_MARGIN_RATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_MARGIN_RATE);
                this.columnDELAY_FEE = new global::System.Data.DataColumn("DELAY_FEE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELAY_FEE);
                this.columnLAST_DELIVERY_DATE = new global::System.Data.DataColumn("LAST_DELIVERY_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLAST_DELIVERY_DATE);
                this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingholdRow Newdt_listingholdRow() {
                return ((dt_listingholdRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dt_listingholdRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dt_listingholdRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dt_listingholdRowChanged != null)) {
                    this.dt_listingholdRowChanged(this, new dt_listingholdRowChangeEvent(((dt_listingholdRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dt_listingholdRowChanging != null)) {
                    this.dt_listingholdRowChanging(this, new dt_listingholdRowChangeEvent(((dt_listingholdRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dt_listingholdRowDeleted != null)) {
                    this.dt_listingholdRowDeleted(this, new dt_listingholdRowChangeEvent(((dt_listingholdRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dt_listingholdRowDeleting != null)) {
                    this.dt_listingholdRowDeleting(this, new dt_listingholdRowChangeEvent(((dt_listingholdRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removedt_listingholdRow(dt_listingholdRow row) {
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
                attribute2.FixedValue = "dt_listingholdDataTable";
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
        public partial class dt_listingtransactionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCLEAR_DATE;
            
            private global::System.Data.DataColumn columnSMEMBERNO;
            
            private global::System.Data.DataColumn columnFIRMTYPE_HANG;
            
            private global::System.Data.DataColumn columnSMEMBERNAME;
            
            private global::System.Data.DataColumn columnTRADE_TYPE;
            
            private global::System.Data.DataColumn columnBS_FLAG;
            
            private global::System.Data.DataColumn columnTRADE_NO;
            
            private global::System.Data.DataColumn columnDELIVERY_NO;
            
            private global::System.Data.DataColumn columnORDER_NO;
            
            private global::System.Data.DataColumn columnHOLD_NO;
            
            private global::System.Data.DataColumn columnHOLD_TIME;
            
            private global::System.Data.DataColumn columnCOMMODITY_NAME;
            
            private global::System.Data.DataColumn columnQUANTITY;
            
            private global::System.Data.DataColumn columnTRADE_FUNDS;
            
            private global::System.Data.DataColumn columnMARGIN;
            
            private global::System.Data.DataColumn columnMARGIN_LEVEL;
            
            private global::System.Data.DataColumn columnOPEN_PRICE;
            
            private global::System.Data.DataColumn columnHOLD_PRICE;
            
            private global::System.Data.DataColumn columnPRICE;
            
            private global::System.Data.DataColumn columnCLOSE_PL;
            
            private global::System.Data.DataColumn columnREAL_PL;
            
            private global::System.Data.DataColumn columnTRADE_FEE;
            
            private global::System.Data.DataColumn columnOPERATE_TYPE;
            
            private global::System.Data.DataColumn columnOPERATOR;
            
            private global::System.Data.DataColumn columnindex;
            
            private dt_listingtransactionsRowChangeEventHandler aa;
            private dt_listingtransactionsRowChangeEventHandler ab;
            private dt_listingtransactionsRowChangeEventHandler ac;
            private dt_listingtransactionsRowChangeEventHandler ad;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingtransactionsDataTable() {
                this.TableName = "dt_listingtransactions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_listingtransactionsDataTable(global::System.Data.DataTable table) {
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
            protected dt_listingtransactionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn SMEMBERNOColumn {
                get {
                    return this.columnSMEMBERNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FIRMTYPE_HANGColumn {
                get {
                    return this.columnFIRMTYPE_HANG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SMEMBERNAMEColumn {
                get {
                    return this.columnSMEMBERNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRADE_TYPEColumn {
                get {
                    return this.columnTRADE_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BS_FLAGColumn {
                get {
                    return this.columnBS_FLAG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRADE_NOColumn {
                get {
                    return this.columnTRADE_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_NOColumn {
                get {
                    return this.columnDELIVERY_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ORDER_NOColumn {
                get {
                    return this.columnORDER_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOLD_NOColumn {
                get {
                    return this.columnHOLD_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOLD_TIMEColumn {
                get {
                    return this.columnHOLD_TIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COMMODITY_NAMEColumn {
                get {
                    return this.columnCOMMODITY_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QUANTITYColumn {
                get {
                    return this.columnQUANTITY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRADE_FUNDSColumn {
                get {
                    return this.columnTRADE_FUNDS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARGINColumn {
                get {
                    return this.columnMARGIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARGIN_LEVELColumn {
                get {
                    return this.columnMARGIN_LEVEL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OPEN_PRICEColumn {
                get {
                    return this.columnOPEN_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOLD_PRICEColumn {
                get {
                    return this.columnHOLD_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PRICEColumn {
                get {
                    return this.columnPRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLOSE_PLColumn {
                get {
                    return this.columnCLOSE_PL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REAL_PLColumn {
                get {
                    return this.columnREAL_PL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRADE_FEEColumn {
                get {
                    return this.columnTRADE_FEE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OPERATE_TYPEColumn {
                get {
                    return this.columnOPERATE_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OPERATORColumn {
                get {
                    return this.columnOPERATOR;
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
            public dt_listingtransactionsRow this[int index] {
                get {
                    return ((dt_listingtransactionsRow)(this.Rows[index]));
                }
            }
            
            public event dt_listingtransactionsRowChangeEventHandler dt_listingtransactionsRowChanging {
                add {
                    this.aa += value;
                }
                remove {
                    this.aa -= value;
                }
            }
            
            public event dt_listingtransactionsRowChangeEventHandler dt_listingtransactionsRowChanged {
                add {
                    this.ab += value;
                }
                remove {
                    this.ab -= value;
                }
            }
            
            public event dt_listingtransactionsRowChangeEventHandler dt_listingtransactionsRowDeleting {
                add {
                    this.ac += value;
                }
                remove {
                    this.ac -= value;
                }
            }
            
            public event dt_listingtransactionsRowChangeEventHandler dt_listingtransactionsRowDeleted {
                add {
                    this.ad += value;
                }
                remove {
                    this.ad -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Adddt_listingtransactionsRow(dt_listingtransactionsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingtransactionsRow Adddt_listingtransactionsRow(string CLEAR_DATE, string SMEMBERNO, string FIRMTYPE_HANG, string SMEMBERNAME, string TRADE_TYPE, string BS_FLAG, string TRADE_NO, string DELIVERY_NO, string ORDER_NO, string HOLD_NO, string HOLD_TIME, string COMMODITY_NAME, string QUANTITY, string TRADE_FUNDS, string MARGIN, string MARGIN_LEVEL, string OPEN_PRICE, string HOLD_PRICE, string PRICE, string CLOSE_PL, string REAL_PL, string TRADE_FEE, string OPERATE_TYPE, string OPERATOR, string index) {
                dt_listingtransactionsRow rowdt_listingtransactionsRow = ((dt_listingtransactionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CLEAR_DATE,
                        SMEMBERNO,
                        FIRMTYPE_HANG,
                        SMEMBERNAME,
                        TRADE_TYPE,
                        BS_FLAG,
                        TRADE_NO,
                        DELIVERY_NO,
                        ORDER_NO,
                        HOLD_NO,
                        HOLD_TIME,
                        COMMODITY_NAME,
                        QUANTITY,
                        TRADE_FUNDS,
                        MARGIN,
                        MARGIN_LEVEL,
                        OPEN_PRICE,
                        HOLD_PRICE,
                        PRICE,
                        CLOSE_PL,
                        REAL_PL,
                        TRADE_FEE,
                        OPERATE_TYPE,
                        OPERATOR,
                        index};
                rowdt_listingtransactionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdt_listingtransactionsRow);
                return rowdt_listingtransactionsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dt_listingtransactionsDataTable cln = ((dt_listingtransactionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dt_listingtransactionsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCLEAR_DATE = base.Columns["CLEAR_DATE"];
                this.columnSMEMBERNO = base.Columns["SMEMBERNO"];
                this.columnFIRMTYPE_HANG = base.Columns["FIRMTYPE_HANG"];
                this.columnSMEMBERNAME = base.Columns["SMEMBERNAME"];
                this.columnTRADE_TYPE = base.Columns["TRADE_TYPE"];
                this.columnBS_FLAG = base.Columns["BS_FLAG"];
                this.columnTRADE_NO = base.Columns["TRADE_NO"];
                this.columnDELIVERY_NO = base.Columns["DELIVERY_NO"];
                this.columnORDER_NO = base.Columns["ORDER_NO"];
                this.columnHOLD_NO = base.Columns["HOLD_NO"];
                this.columnHOLD_TIME = base.Columns["HOLD_TIME"];
                this.columnCOMMODITY_NAME = base.Columns["COMMODITY_NAME"];
                this.columnQUANTITY = base.Columns["QUANTITY"];
                this.columnTRADE_FUNDS = base.Columns["TRADE_FUNDS"];
                this.columnMARGIN = base.Columns["MARGIN"];
                this.columnMARGIN_LEVEL = base.Columns["MARGIN_LEVEL"];
                this.columnOPEN_PRICE = base.Columns["OPEN_PRICE"];
                this.columnHOLD_PRICE = base.Columns["HOLD_PRICE"];
                this.columnPRICE = base.Columns["PRICE"];
                this.columnCLOSE_PL = base.Columns["CLOSE_PL"];
                this.columnREAL_PL = base.Columns["REAL_PL"];
                this.columnTRADE_FEE = base.Columns["TRADE_FEE"];
                this.columnOPERATE_TYPE = base.Columns["OPERATE_TYPE"];
                this.columnOPERATOR = base.Columns["OPERATOR"];
                this.columnindex = base.Columns["index"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCLEAR_DATE = new global::System.Data.DataColumn("CLEAR_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLEAR_DATE);
                this.columnSMEMBERNO = new global::System.Data.DataColumn("SMEMBERNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSMEMBERNO);
                this.columnFIRMTYPE_HANG = new global::System.Data.DataColumn("FIRMTYPE_HANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIRMTYPE_HANG);
                this.columnSMEMBERNAME = new global::System.Data.DataColumn("SMEMBERNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSMEMBERNAME);
                this.columnTRADE_TYPE = new global::System.Data.DataColumn("TRADE_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRADE_TYPE);
                this.columnBS_FLAG = new global::System.Data.DataColumn("BS_FLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBS_FLAG);
                this.columnTRADE_NO = new global::System.Data.DataColumn("TRADE_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRADE_NO);
                this.columnDELIVERY_NO = new global::System.Data.DataColumn("DELIVERY_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_NO);
                this.columnORDER_NO = new global::System.Data.DataColumn("ORDER_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnORDER_NO);
                this.columnHOLD_NO = new global::System.Data.DataColumn("HOLD_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_NO);
                this.columnHOLD_TIME = new global::System.Data.DataColumn("HOLD_TIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_TIME);
                this.columnCOMMODITY_NAME = new global::System.Data.DataColumn("COMMODITY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMMODITY_NAME);
                this.columnQUANTITY = new global::System.Data.DataColumn("QUANTITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQUANTITY);
                this.columnTRADE_FUNDS = new global::System.Data.DataColumn("TRADE_FUNDS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRADE_FUNDS);
                this.columnMARGIN = new global::System.Data.DataColumn("MARGIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARGIN);
                this.columnMARGIN_LEVEL = new global::System.Data.DataColumn("MARGIN_LEVEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARGIN_LEVEL);
                this.columnOPEN_PRICE = new global::System.Data.DataColumn("OPEN_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPEN_PRICE);
                this.columnHOLD_PRICE = new global::System.Data.DataColumn("HOLD_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_PRICE);
                this.columnPRICE = new global::System.Data.DataColumn("PRICE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRICE);
                this.columnCLOSE_PL = new global::System.Data.DataColumn("CLOSE_PL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLOSE_PL);
                this.columnREAL_PL = new global::System.Data.DataColumn("REAL_PL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREAL_PL);
                this.columnTRADE_FEE = new global::System.Data.DataColumn("TRADE_FEE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRADE_FEE);
                this.columnOPERATE_TYPE = new global::System.Data.DataColumn("OPERATE_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPERATE_TYPE);
                this.columnOPERATOR = new global::System.Data.DataColumn("OPERATOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPERATOR);
                this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingtransactionsRow Newdt_listingtransactionsRow() {
                return ((dt_listingtransactionsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dt_listingtransactionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dt_listingtransactionsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ab != null)) {
                    this.ab(this, new dt_listingtransactionsRowChangeEvent(((dt_listingtransactionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.aa != null)) {
                    this.aa(this, new dt_listingtransactionsRowChangeEvent(((dt_listingtransactionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ad != null)) {
                    this.ad(this, new dt_listingtransactionsRowChangeEvent(((dt_listingtransactionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ac != null)) {
                    this.ac(this, new dt_listingtransactionsRowChangeEvent(((dt_listingtransactionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removedt_listingtransactionsRow(dt_listingtransactionsRow row) {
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
                attribute2.FixedValue = "dt_listingtransactionsDataTable";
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

#pragma warning restore 1591
