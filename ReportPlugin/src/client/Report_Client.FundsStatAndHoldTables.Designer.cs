namespace ReportPlugin.client {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Report_Client")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class Report_Client : global::System.Data.DataSet {
        
        private dt_customerinterestDataTable tabledt_customerinterest;
        
        private dt_fundsflowDataTable tabledt_fundsflow;
        
        private dt_fundsstatqueryDataTable tabledt_fundsstatquery;
        
        private dt_delistingdeliverydetailDataTable tabledt_delistingdeliverydetail;
        
        private dt_delistingholdDataTable tabledt_delistinghold;
        
        private dt_delistingtransactionsDataTable tabledt_delistingtransactions;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public Report_Client() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected Report_Client(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["dt_customerinterest"] != null)) {
                    base.Tables.Add(new dt_customerinterestDataTable(ds.Tables["dt_customerinterest"]));
                }
                if ((ds.Tables["dt_fundsflow"] != null)) {
                    base.Tables.Add(new dt_fundsflowDataTable(ds.Tables["dt_fundsflow"]));
                }
                if ((ds.Tables["dt_fundsstatquery"] != null)) {
                    base.Tables.Add(new dt_fundsstatqueryDataTable(ds.Tables["dt_fundsstatquery"]));
                }
                if ((ds.Tables["dt_delistingdeliverydetail"] != null)) {
                    base.Tables.Add(new dt_delistingdeliverydetailDataTable(ds.Tables["dt_delistingdeliverydetail"]));
                }
                if ((ds.Tables["dt_delistinghold"] != null)) {
                    base.Tables.Add(new dt_delistingholdDataTable(ds.Tables["dt_delistinghold"]));
                }
                if ((ds.Tables["dt_delistingtransactions"] != null)) {
                    base.Tables.Add(new dt_delistingtransactionsDataTable(ds.Tables["dt_delistingtransactions"]));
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dt_customerinterestDataTable dt_customerinterest {
            get {
                return this.tabledt_customerinterest;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dt_fundsflowDataTable dt_fundsflow {
            get {
                return this.tabledt_fundsflow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dt_fundsstatqueryDataTable dt_fundsstatquery {
            get {
                return this.tabledt_fundsstatquery;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dt_delistingdeliverydetailDataTable dt_delistingdeliverydetail {
            get {
                return this.tabledt_delistingdeliverydetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dt_delistingholdDataTable dt_delistinghold {
            get {
                return this.tabledt_delistinghold;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dt_delistingtransactionsDataTable dt_delistingtransactions {
            get {
                return this.tabledt_delistingtransactions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            Report_Client cln = ((Report_Client)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["dt_customerinterest"] != null)) {
                    base.Tables.Add(new dt_customerinterestDataTable(ds.Tables["dt_customerinterest"]));
                }
                if ((ds.Tables["dt_fundsflow"] != null)) {
                    base.Tables.Add(new dt_fundsflowDataTable(ds.Tables["dt_fundsflow"]));
                }
                if ((ds.Tables["dt_fundsstatquery"] != null)) {
                    base.Tables.Add(new dt_fundsstatqueryDataTable(ds.Tables["dt_fundsstatquery"]));
                }
                if ((ds.Tables["dt_delistingdeliverydetail"] != null)) {
                    base.Tables.Add(new dt_delistingdeliverydetailDataTable(ds.Tables["dt_delistingdeliverydetail"]));
                }
                if ((ds.Tables["dt_delistinghold"] != null)) {
                    base.Tables.Add(new dt_delistingholdDataTable(ds.Tables["dt_delistinghold"]));
                }
                if ((ds.Tables["dt_delistingtransactions"] != null)) {
                    base.Tables.Add(new dt_delistingtransactionsDataTable(ds.Tables["dt_delistingtransactions"]));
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tabledt_customerinterest = ((dt_customerinterestDataTable)(base.Tables["dt_customerinterest"]));
            if ((initTable == true)) {
                if ((this.tabledt_customerinterest != null)) {
                    this.tabledt_customerinterest.InitVars();
                }
            }
            this.tabledt_fundsflow = ((dt_fundsflowDataTable)(base.Tables["dt_fundsflow"]));
            if ((initTable == true)) {
                if ((this.tabledt_fundsflow != null)) {
                    this.tabledt_fundsflow.InitVars();
                }
            }
            this.tabledt_fundsstatquery = ((dt_fundsstatqueryDataTable)(base.Tables["dt_fundsstatquery"]));
            if ((initTable == true)) {
                if ((this.tabledt_fundsstatquery != null)) {
                    this.tabledt_fundsstatquery.InitVars();
                }
            }
            this.tabledt_delistingdeliverydetail = ((dt_delistingdeliverydetailDataTable)(base.Tables["dt_delistingdeliverydetail"]));
            if ((initTable == true)) {
                if ((this.tabledt_delistingdeliverydetail != null)) {
                    this.tabledt_delistingdeliverydetail.InitVars();
                }
            }
            this.tabledt_delistinghold = ((dt_delistingholdDataTable)(base.Tables["dt_delistinghold"]));
            if ((initTable == true)) {
                if ((this.tabledt_delistinghold != null)) {
                    this.tabledt_delistinghold.InitVars();
                }
            }
            this.tabledt_delistingtransactions = ((dt_delistingtransactionsDataTable)(base.Tables["dt_delistingtransactions"]));
            if ((initTable == true)) {
                if ((this.tabledt_delistingtransactions != null)) {
                    this.tabledt_delistingtransactions.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "Report_Client";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Report_Client.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledt_customerinterest = new dt_customerinterestDataTable();
            base.Tables.Add(this.tabledt_customerinterest);
            this.tabledt_fundsflow = new dt_fundsflowDataTable();
            base.Tables.Add(this.tabledt_fundsflow);
            this.tabledt_fundsstatquery = new dt_fundsstatqueryDataTable();
            base.Tables.Add(this.tabledt_fundsstatquery);
            this.tabledt_delistingdeliverydetail = new dt_delistingdeliverydetailDataTable();
            base.Tables.Add(this.tabledt_delistingdeliverydetail);
            this.tabledt_delistinghold = new dt_delistingholdDataTable();
            base.Tables.Add(this.tabledt_delistinghold);
            this.tabledt_delistingtransactions = new dt_delistingtransactionsDataTable();
            base.Tables.Add(this.tabledt_delistingtransactions);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializedt_customerinterest() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializedt_fundsflow() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializedt_fundsstatquery() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializedt_delistingdeliverydetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializedt_delistinghold() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializedt_delistingtransactions() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            Report_Client ds = new Report_Client();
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
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_fundsstatqueryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCLEAR_DATE;
            
            private global::System.Data.DataColumn columnLAST_CAPITAL;
            
            private global::System.Data.DataColumn columnFUNDOUT;
            
            private global::System.Data.DataColumn columnFUNDIN;
            
            private global::System.Data.DataColumn columnFUNDIO;
            
            private global::System.Data.DataColumn columnQUOTEPOINTFEE;
            
            private global::System.Data.DataColumn columnCLOSEPL_HANG;
            
            private global::System.Data.DataColumn columnCLOSEPL_TAKE;
            
            private global::System.Data.DataColumn columnCLOSE_PL;
            
            private global::System.Data.DataColumn columnHOLDPL_HANG;
            
            private global::System.Data.DataColumn columnHOLDPL_TAKE;
            
            private global::System.Data.DataColumn columnHOLD_PL;
            
            private global::System.Data.DataColumn columnSETTLEPL_HANG;
            
            private global::System.Data.DataColumn columnSETTLEPL_TAKE;
            
            private global::System.Data.DataColumn columnDELIVERY_PL;
            
            private global::System.Data.DataColumn columnSUM_PL;
            
            private global::System.Data.DataColumn columnTRADE_FEE;
            
            private global::System.Data.DataColumn columnDELAYFEE_PAY;
            
            private global::System.Data.DataColumn columnDELAYFEE_TAKE;
            
            private global::System.Data.DataColumn columnDELAY_FEE;
            
            private global::System.Data.DataColumn columnDEFAULTFINE_P;
            
            private global::System.Data.DataColumn columnDEFAULTFINE_G;
            
            private global::System.Data.DataColumn columnDEFAULTFINE;
            
            private global::System.Data.DataColumn columnPAYMENT_P;
            
            private global::System.Data.DataColumn columnPAYMENT_G;
            
            private global::System.Data.DataColumn columnPAYMENT;
            
            private global::System.Data.DataColumn columnMARGIN;
            
            private global::System.Data.DataColumn columnDELIVERY_MARGIN;
            
            private global::System.Data.DataColumn columnCAPITAL;
            
            private global::System.Data.DataColumn columnRISK_RATE;
            
            private global::System.Data.DataColumn columnINTEREST;
            
            private global::System.Data.DataColumn columnindex;
            
            private global::System.Data.DataColumn columnMOENYAMOUNT;
            
            private global::System.Data.DataColumn columnFROZENTRANSFER;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dt_fundsstatqueryDataTable() {
                this.TableName = "dt_fundsstatquery";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal dt_fundsstatqueryDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected dt_fundsstatqueryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLEAR_DATEColumn {
                get {
                    return this.columnCLEAR_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LAST_CAPITALColumn {
                get {
                    return this.columnLAST_CAPITAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FUNDOUTColumn {
                get {
                    return this.columnFUNDOUT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FUNDINColumn {
                get {
                    return this.columnFUNDIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FUNDIOColumn {
                get {
                    return this.columnFUNDIO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn QUOTEPOINTFEEColumn {
                get {
                    return this.columnQUOTEPOINTFEE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLOSEPL_HANGColumn {
                get {
                    return this.columnCLOSEPL_HANG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLOSEPL_TAKEColumn {
                get {
                    return this.columnCLOSEPL_TAKE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLOSE_PLColumn {
                get {
                    return this.columnCLOSE_PL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HOLDPL_HANGColumn {
                get {
                    return this.columnHOLDPL_HANG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HOLDPL_TAKEColumn {
                get {
                    return this.columnHOLDPL_TAKE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HOLD_PLColumn {
                get {
                    return this.columnHOLD_PL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SETTLEPL_HANGColumn {
                get {
                    return this.columnSETTLEPL_HANG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SETTLEPL_TAKEColumn {
                get {
                    return this.columnSETTLEPL_TAKE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DELIVERY_PLColumn {
                get {
                    return this.columnDELIVERY_PL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SUM_PLColumn {
                get {
                    return this.columnSUM_PL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TRADE_FEEColumn {
                get {
                    return this.columnTRADE_FEE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DELAYFEE_PAYColumn {
                get {
                    return this.columnDELAYFEE_PAY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DELAYFEE_TAKEColumn {
                get {
                    return this.columnDELAYFEE_TAKE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DELAY_FEEColumn {
                get {
                    return this.columnDELAY_FEE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DEFAULTFINE_PColumn {
                get {
                    return this.columnDEFAULTFINE_P;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DEFAULTFINE_GColumn {
                get {
                    return this.columnDEFAULTFINE_G;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DEFAULTFINEColumn {
                get {
                    return this.columnDEFAULTFINE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PAYMENT_PColumn {
                get {
                    return this.columnPAYMENT_P;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PAYMENT_GColumn {
                get {
                    return this.columnPAYMENT_G;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PAYMENTColumn {
                get {
                    return this.columnPAYMENT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MARGINColumn {
                get {
                    return this.columnMARGIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DELIVERY_MARGINColumn {
                get {
                    return this.columnDELIVERY_MARGIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CAPITALColumn {
                get {
                    return this.columnCAPITAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RISK_RATEColumn {
                get {
                    return this.columnRISK_RATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn INTERESTColumn {
                get {
                    return this.columnINTEREST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MOENYAMOUNTColumn {
                get {
                    return this.columnMOENYAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FROZENTRANSFERColumn {
                get {
                    return this.columnFROZENTRANSFER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dt_fundsstatqueryRow this[int index] {
                get {
                    return ((dt_fundsstatqueryRow)(this.Rows[index]));
                }
            }
            
            public event dt_fundsstatqueryRowChangeEventHandler dt_fundsstatqueryRowChanging;
            
            public event dt_fundsstatqueryRowChangeEventHandler dt_fundsstatqueryRowChanged;
            
            public event dt_fundsstatqueryRowChangeEventHandler dt_fundsstatqueryRowDeleting;
            
            public event dt_fundsstatqueryRowChangeEventHandler dt_fundsstatqueryRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Adddt_fundsstatqueryRow(dt_fundsstatqueryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dt_fundsstatqueryRow Adddt_fundsstatqueryRow(string CLEAR_DATE, string LAST_CAPITAL, string FUNDOUT, string FUNDIN, string FUNDIO, string QUOTEPOINTFEE, string CLOSEPL_HANG, string CLOSEPL_TAKE, string CLOSE_PL, string HOLDPL_HANG, string HOLDPL_TAKE, string HOLD_PL, string SETTLEPL_HANG, string SETTLEPL_TAKE, string DELIVERY_PL, string SUM_PL, string TRADE_FEE, string DELAYFEE_PAY, string DELAYFEE_TAKE, string DELAY_FEE, string DEFAULTFINE_P, string DEFAULTFINE_G, string DEFAULTFINE, string PAYMENT_P, string PAYMENT_G, string PAYMENT, string MARGIN, string DELIVERY_MARGIN, string CAPITAL, string RISK_RATE, string INTEREST, string index, string MOENYAMOUNT, string FROZENTRANSFER) {
                dt_fundsstatqueryRow rowdt_fundsstatqueryRow = ((dt_fundsstatqueryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CLEAR_DATE,
                        LAST_CAPITAL,
                        FUNDOUT,
                        FUNDIN,
                        FUNDIO,
                        QUOTEPOINTFEE,
                        CLOSEPL_HANG,
                        CLOSEPL_TAKE,
                        CLOSE_PL,
                        HOLDPL_HANG,
                        HOLDPL_TAKE,
                        HOLD_PL,
                        SETTLEPL_HANG,
                        SETTLEPL_TAKE,
                        DELIVERY_PL,
                        SUM_PL,
                        TRADE_FEE,
                        DELAYFEE_PAY,
                        DELAYFEE_TAKE,
                        DELAY_FEE,
                        DEFAULTFINE_P,
                        DEFAULTFINE_G,
                        DEFAULTFINE,
                        PAYMENT_P,
                        PAYMENT_G,
                        PAYMENT,
                        MARGIN,
                        DELIVERY_MARGIN,
                        CAPITAL,
                        RISK_RATE,
                        INTEREST,
                        index,
                        MOENYAMOUNT,
                        FROZENTRANSFER};
                rowdt_fundsstatqueryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdt_fundsstatqueryRow);
                return rowdt_fundsstatqueryRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                dt_fundsstatqueryDataTable cln = ((dt_fundsstatqueryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dt_fundsstatqueryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnCLEAR_DATE = base.Columns["CLEAR_DATE"];
                this.columnLAST_CAPITAL = base.Columns["LAST_CAPITAL"];
                this.columnFUNDOUT = base.Columns["FUNDOUT"];
                this.columnFUNDIN = base.Columns["FUNDIN"];
                this.columnFUNDIO = base.Columns["FUNDIO"];
                this.columnQUOTEPOINTFEE = base.Columns["QUOTEPOINTFEE"];
                this.columnCLOSEPL_HANG = base.Columns["CLOSEPL_HANG"];
                this.columnCLOSEPL_TAKE = base.Columns["CLOSEPL_TAKE"];
                this.columnCLOSE_PL = base.Columns["CLOSE_PL"];
                this.columnHOLDPL_HANG = base.Columns["HOLDPL_HANG"];
                this.columnHOLDPL_TAKE = base.Columns["HOLDPL_TAKE"];
                this.columnHOLD_PL = base.Columns["HOLD_PL"];
                this.columnSETTLEPL_HANG = base.Columns["SETTLEPL_HANG"];
                this.columnSETTLEPL_TAKE = base.Columns["SETTLEPL_TAKE"];
                this.columnDELIVERY_PL = base.Columns["DELIVERY_PL"];
                this.columnSUM_PL = base.Columns["SUM_PL"];
                this.columnTRADE_FEE = base.Columns["TRADE_FEE"];
                this.columnDELAYFEE_PAY = base.Columns["DELAYFEE_PAY"];
                this.columnDELAYFEE_TAKE = base.Columns["DELAYFEE_TAKE"];
                this.columnDELAY_FEE = base.Columns["DELAY_FEE"];
                this.columnDEFAULTFINE_P = base.Columns["DEFAULTFINE_P"];
                this.columnDEFAULTFINE_G = base.Columns["DEFAULTFINE_G"];
                this.columnDEFAULTFINE = base.Columns["DEFAULTFINE"];
                this.columnPAYMENT_P = base.Columns["PAYMENT_P"];
                this.columnPAYMENT_G = base.Columns["PAYMENT_G"];
                this.columnPAYMENT = base.Columns["PAYMENT"];
                this.columnMARGIN = base.Columns["MARGIN"];
                this.columnDELIVERY_MARGIN = base.Columns["DELIVERY_MARGIN"];
                this.columnCAPITAL = base.Columns["CAPITAL"];
                this.columnRISK_RATE = base.Columns["RISK_RATE"];
                this.columnINTEREST = base.Columns["INTEREST"];
                this.columnindex = base.Columns["index"];
                this.columnMOENYAMOUNT = base.Columns["MOENYAMOUNT"];
                this.columnFROZENTRANSFER = base.Columns["FROZENTRANSFER"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnCLEAR_DATE = new global::System.Data.DataColumn("CLEAR_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLEAR_DATE);
                this.columnLAST_CAPITAL = new global::System.Data.DataColumn("LAST_CAPITAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLAST_CAPITAL);
                this.columnFUNDOUT = new global::System.Data.DataColumn("FUNDOUT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNDOUT);
                this.columnFUNDIN = new global::System.Data.DataColumn("FUNDIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNDIN);
                this.columnFUNDIO = new global::System.Data.DataColumn("FUNDIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNDIO);
                this.columnQUOTEPOINTFEE = new global::System.Data.DataColumn("QUOTEPOINTFEE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQUOTEPOINTFEE);
                this.columnCLOSEPL_HANG = new global::System.Data.DataColumn("CLOSEPL_HANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLOSEPL_HANG);
                this.columnCLOSEPL_TAKE = new global::System.Data.DataColumn("CLOSEPL_TAKE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLOSEPL_TAKE);
                this.columnCLOSE_PL = new global::System.Data.DataColumn("CLOSE_PL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLOSE_PL);
                this.columnHOLDPL_HANG = new global::System.Data.DataColumn("HOLDPL_HANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLDPL_HANG);
                this.columnHOLDPL_TAKE = new global::System.Data.DataColumn("HOLDPL_TAKE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLDPL_TAKE);
                this.columnHOLD_PL = new global::System.Data.DataColumn("HOLD_PL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_PL);
                this.columnSETTLEPL_HANG = new global::System.Data.DataColumn("SETTLEPL_HANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSETTLEPL_HANG);
                this.columnSETTLEPL_TAKE = new global::System.Data.DataColumn("SETTLEPL_TAKE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSETTLEPL_TAKE);
                this.columnDELIVERY_PL = new global::System.Data.DataColumn("DELIVERY_PL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_PL);
                this.columnSUM_PL = new global::System.Data.DataColumn("SUM_PL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUM_PL);
                this.columnTRADE_FEE = new global::System.Data.DataColumn("TRADE_FEE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRADE_FEE);
                this.columnDELAYFEE_PAY = new global::System.Data.DataColumn("DELAYFEE_PAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELAYFEE_PAY);
                this.columnDELAYFEE_TAKE = new global::System.Data.DataColumn("DELAYFEE_TAKE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELAYFEE_TAKE);
                this.columnDELAY_FEE = new global::System.Data.DataColumn("DELAY_FEE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELAY_FEE);
                this.columnDEFAULTFINE_P = new global::System.Data.DataColumn("DEFAULTFINE_P", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEFAULTFINE_P);
                this.columnDEFAULTFINE_G = new global::System.Data.DataColumn("DEFAULTFINE_G", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEFAULTFINE_G);
                this.columnDEFAULTFINE = new global::System.Data.DataColumn("DEFAULTFINE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEFAULTFINE);
                this.columnPAYMENT_P = new global::System.Data.DataColumn("PAYMENT_P", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAYMENT_P);
                this.columnPAYMENT_G = new global::System.Data.DataColumn("PAYMENT_G", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAYMENT_G);
                this.columnPAYMENT = new global::System.Data.DataColumn("PAYMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAYMENT);
                this.columnMARGIN = new global::System.Data.DataColumn("MARGIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARGIN);
                this.columnDELIVERY_MARGIN = new global::System.Data.DataColumn("DELIVERY_MARGIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_MARGIN);
                this.columnCAPITAL = new global::System.Data.DataColumn("CAPITAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAPITAL);
                this.columnRISK_RATE = new global::System.Data.DataColumn("RISK_RATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISK_RATE);
                this.columnINTEREST = new global::System.Data.DataColumn("INTEREST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINTEREST);
                this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
                this.columnMOENYAMOUNT = new global::System.Data.DataColumn("MOENYAMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMOENYAMOUNT);
                this.columnFROZENTRANSFER = new global::System.Data.DataColumn("FROZENTRANSFER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFROZENTRANSFER);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dt_fundsstatqueryRow Newdt_fundsstatqueryRow() {
                return ((dt_fundsstatqueryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dt_fundsstatqueryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(dt_fundsstatqueryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dt_fundsstatqueryRowChanged != null)) {
                    this.dt_fundsstatqueryRowChanged(this, new dt_fundsstatqueryRowChangeEvent(((dt_fundsstatqueryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dt_fundsstatqueryRowChanging != null)) {
                    this.dt_fundsstatqueryRowChanging(this, new dt_fundsstatqueryRowChangeEvent(((dt_fundsstatqueryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dt_fundsstatqueryRowDeleted != null)) {
                    this.dt_fundsstatqueryRowDeleted(this, new dt_fundsstatqueryRowChangeEvent(((dt_fundsstatqueryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dt_fundsstatqueryRowDeleting != null)) {
                    this.dt_fundsstatqueryRowDeleting(this, new dt_fundsstatqueryRowChangeEvent(((dt_fundsstatqueryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Removedt_fundsstatqueryRow(dt_fundsstatqueryRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
                attribute2.FixedValue = "dt_fundsstatqueryDataTable";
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
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_delistingholdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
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

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dt_delistingholdDataTable() {
                this.TableName = "dt_delistinghold";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal dt_delistingholdDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected dt_delistingholdDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLEAR_DATEColumn {
                get {
                    return this.columnCLEAR_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FIRMTYPE_HANGColumn {
                get {
                    return this.columnFIRMTYPE_HANG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SMEMBERNOColumn {
                get {
                    return this.columnSMEMBERNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SMEMBERNAMEColumn {
                get {
                    return this.columnSMEMBERNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HOLD_NOColumn {
                get {
                    return this.columnHOLD_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HOLD_TIMEColumn {
                get {
                    return this.columnHOLD_TIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn COMMODITY_NAMEColumn {
                get {
                    return this.columnCOMMODITY_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BS_FLAGColumn {
                get {
                    return this.columnBS_FLAG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HOLD_QTYColumn {
                get {
                    return this.columnHOLD_QTY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OPEN_PRICEColumn {
                get {
                    return this.columnOPEN_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HOLD_PRICEColumn {
                get {
                    return this.columnHOLD_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLEAR_PRICEColumn {
                get {
                    return this.columnCLEAR_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HOLD_PLColumn {
                get {
                    return this.columnHOLD_PL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HOLD_MARGINColumn {
                get {
                    return this.columnHOLD_MARGIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HOLD_MARGIN_RATEColumn {
                get {
                    return this.columnHOLD_MARGIN_RATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DELAY_FEEColumn {
                get {
                    return this.columnDELAY_FEE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LAST_DELIVERY_DATEColumn {
                get {
                    return this.columnLAST_DELIVERY_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dt_delistingholdRow this[int index] {
                get {
                    return ((dt_delistingholdRow)(this.Rows[index]));
                }
            }
            
            public event dt_delistingholdRowChangeEventHandler dt_delistingholdRowChanging;
            
            public event dt_delistingholdRowChangeEventHandler dt_delistingholdRowChanged;
            
            public event dt_delistingholdRowChangeEventHandler dt_delistingholdRowDeleting;
            
            public event dt_delistingholdRowChangeEventHandler dt_delistingholdRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Adddt_delistingholdRow(dt_delistingholdRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dt_delistingholdRow Adddt_delistingholdRow(string CLEAR_DATE, string FIRMTYPE_HANG, string SMEMBERNO, string SMEMBERNAME, string HOLD_NO, string HOLD_TIME, string COMMODITY_NAME, string BS_FLAG, string HOLD_QTY, string OPEN_PRICE, string HOLD_PRICE, string CLEAR_PRICE, string HOLD_PL, string HOLD_MARGIN, string HOLD_MARGIN_RATE, string DELAY_FEE, string LAST_DELIVERY_DATE, string index) {
                dt_delistingholdRow rowdt_delistingholdRow = ((dt_delistingholdRow)(this.NewRow()));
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
                rowdt_delistingholdRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdt_delistingholdRow);
                return rowdt_delistingholdRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                dt_delistingholdDataTable cln = ((dt_delistingholdDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dt_delistingholdDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public dt_delistingholdRow Newdt_delistingholdRow() {
                return ((dt_delistingholdRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dt_delistingholdRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(dt_delistingholdRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dt_delistingholdRowChanged != null)) {
                    this.dt_delistingholdRowChanged(this, new dt_delistingholdRowChangeEvent(((dt_delistingholdRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dt_delistingholdRowChanging != null)) {
                    this.dt_delistingholdRowChanging(this, new dt_delistingholdRowChangeEvent(((dt_delistingholdRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dt_delistingholdRowDeleted != null)) {
                    this.dt_delistingholdRowDeleted(this, new dt_delistingholdRowChangeEvent(((dt_delistingholdRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dt_delistingholdRowDeleting != null)) {
                    this.dt_delistingholdRowDeleting(this, new dt_delistingholdRowChangeEvent(((dt_delistingholdRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Removedt_delistingholdRow(dt_delistingholdRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
                attribute2.FixedValue = "dt_delistingholdDataTable";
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
