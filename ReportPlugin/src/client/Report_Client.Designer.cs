namespace ReportPlugin.client {
    
    
    public partial class Report_Client : global::System.Data.DataSet {

/// <summary>
///Represents the strongly named DataTable class.
///</summary>
[global::System.Serializable()]
[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
public partial class dt_delistingtransactionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
    
    private global::System.Data.DataColumn columnCLEAR_DATE;
    
    private global::System.Data.DataColumn columnSMEMBERNO;
    
    private global::System.Data.DataColumn columnFIRMTYPE_HANG;
    
    private global::System.Data.DataColumn columnSMEMBERNAME;
    
    private global::System.Data.DataColumn columnTRADE_TYPE;
    
    private global::System.Data.DataColumn columnBS_FLAG;
    
    private global::System.Data.DataColumn columnOC_FLAG;
    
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public dt_delistingtransactionsDataTable() {
        this.TableName = "dt_delistingtransactions";
        this.BeginInit();
        this.InitClass();
        this.EndInit();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal dt_delistingtransactionsDataTable(global::System.Data.DataTable table) {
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
    protected dt_delistingtransactionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
    public global::System.Data.DataColumn OC_FLAGColumn {
        get {
            return this.columnOC_FLAG;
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
    public dt_delistingtransactionsRow this[int index] {
        get {
            return ((dt_delistingtransactionsRow)(this.Rows[index]));
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public event dt_delistingtransactionsRowChangeEventHandler dt_delistingtransactionsRowChanging;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public event dt_delistingtransactionsRowChangeEventHandler dt_delistingtransactionsRowChanged;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public event dt_delistingtransactionsRowChangeEventHandler dt_delistingtransactionsRowDeleting;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public event dt_delistingtransactionsRowChangeEventHandler dt_delistingtransactionsRowDeleted;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void Adddt_delistingtransactionsRow(dt_delistingtransactionsRow row) {
        this.Rows.Add(row);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public dt_delistingtransactionsRow Adddt_delistingtransactionsRow(string CLEAR_DATE, string SMEMBERNO, string FIRMTYPE_HANG, string SMEMBERNAME, string TRADE_TYPE, string BS_FLAG, string OC_FLAG, string TRADE_NO, string DELIVERY_NO, string ORDER_NO, string HOLD_NO, string HOLD_TIME, string COMMODITY_NAME, string QUANTITY, string TRADE_FUNDS, string MARGIN, string MARGIN_LEVEL, string OPEN_PRICE, string HOLD_PRICE, string PRICE, string CLOSE_PL, string REAL_PL, string TRADE_FEE, string OPERATE_TYPE, string OPERATOR, string index) {
        dt_delistingtransactionsRow rowdt_delistingtransactionsRow = ((dt_delistingtransactionsRow)(this.NewRow()));
        object[] columnValuesArray = new object[] {
                CLEAR_DATE,
                SMEMBERNO,
                FIRMTYPE_HANG,
                SMEMBERNAME,
                TRADE_TYPE,
                BS_FLAG,
                OC_FLAG,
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
        rowdt_delistingtransactionsRow.ItemArray = columnValuesArray;
        this.Rows.Add(rowdt_delistingtransactionsRow);
        return rowdt_delistingtransactionsRow;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public virtual global::System.Collections.IEnumerator GetEnumerator() {
        return this.Rows.GetEnumerator();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override global::System.Data.DataTable Clone() {
        dt_delistingtransactionsDataTable cln = ((dt_delistingtransactionsDataTable)(base.Clone()));
        cln.InitVars();
        return cln;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override global::System.Data.DataTable CreateInstance() {
        return new dt_delistingtransactionsDataTable();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void InitVars() {
        this.columnCLEAR_DATE = base.Columns["CLEAR_DATE"];
        this.columnSMEMBERNO = base.Columns["SMEMBERNO"];
        this.columnFIRMTYPE_HANG = base.Columns["FIRMTYPE_HANG"];
        this.columnSMEMBERNAME = base.Columns["SMEMBERNAME"];
        this.columnTRADE_TYPE = base.Columns["TRADE_TYPE"];
        this.columnBS_FLAG = base.Columns["BS_FLAG"];
        this.columnOC_FLAG = base.Columns["OC_FLAG"];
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
        this.columnOC_FLAG = new global::System.Data.DataColumn("OC_FLAG", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnOC_FLAG);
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
    public dt_delistingtransactionsRow Newdt_delistingtransactionsRow() {
        return ((dt_delistingtransactionsRow)(this.NewRow()));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
        return new dt_delistingtransactionsRow(builder);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override global::System.Type GetRowType() {
        return typeof(dt_delistingtransactionsRow);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowChanged(e);
        if ((this.dt_delistingtransactionsRowChanged != null)) {
            this.dt_delistingtransactionsRowChanged(this, new dt_delistingtransactionsRowChangeEvent(((dt_delistingtransactionsRow)(e.Row)), e.Action));
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowChanging(e);
        if ((this.dt_delistingtransactionsRowChanging != null)) {
            this.dt_delistingtransactionsRowChanging(this, new dt_delistingtransactionsRowChangeEvent(((dt_delistingtransactionsRow)(e.Row)), e.Action));
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowDeleted(e);
        if ((this.dt_delistingtransactionsRowDeleted != null)) {
            this.dt_delistingtransactionsRowDeleted(this, new dt_delistingtransactionsRowChangeEvent(((dt_delistingtransactionsRow)(e.Row)), e.Action));
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowDeleting(e);
        if ((this.dt_delistingtransactionsRowDeleting != null)) {
            this.dt_delistingtransactionsRowDeleting(this, new dt_delistingtransactionsRowChangeEvent(((dt_delistingtransactionsRow)(e.Row)), e.Action));
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void Removedt_delistingtransactionsRow(dt_delistingtransactionsRow row) {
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
        attribute2.FixedValue = "dt_delistingtransactionsDataTable";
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
public partial class dt_delistingdeliverydetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

    private global::System.Data.DataColumn columnCLEAR_DATE;
    
    private global::System.Data.DataColumn columnTRADE_NO;
    
    private global::System.Data.DataColumn columnFIRMTYPE_HANG;
    
    private global::System.Data.DataColumn columnSMEMBERNO;
    
    private global::System.Data.DataColumn columnSMEMBERNAME;
    
    private global::System.Data.DataColumn columnBS_FLAG;
    
    private global::System.Data.DataColumn columnDELIVERY_NO;
    
    private global::System.Data.DataColumn columnREALDELIVERY_DATE;
    
    private global::System.Data.DataColumn columnCOMMODITY_NAME;
    
    private global::System.Data.DataColumn columnDELIVERY_QUANTITY;
    
    private global::System.Data.DataColumn columnQUANTITY;
    
    private global::System.Data.DataColumn columnDELIVERY_FUNDS;
    
    private global::System.Data.DataColumn columnDELIVERY_MARGIN;
    
    private global::System.Data.DataColumn columnDELIVERY_MARGIN_LEVEL;
    
    private global::System.Data.DataColumn columnOPEN_PRICE;
    
    private global::System.Data.DataColumn columnHOLD_PRICE;
    
    private global::System.Data.DataColumn columnDELIVERY_PRICE;
    
    private global::System.Data.DataColumn columnDELIVERY_PL;
    
    private global::System.Data.DataColumn columnREAL_PL;
    
    private global::System.Data.DataColumn columnindex;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public dt_delistingdeliverydetailDataTable() {
        this.TableName = "dt_delistingdeliverydetail";
        this.BeginInit();
        this.InitClass();
        this.EndInit();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal dt_delistingdeliverydetailDataTable(global::System.Data.DataTable table) {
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
    protected dt_delistingdeliverydetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
    public global::System.Data.DataColumn TRADE_NOColumn {
        get {
            return this.columnTRADE_NO;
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
    public global::System.Data.DataColumn BS_FLAGColumn {
        get {
            return this.columnBS_FLAG;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::System.Data.DataColumn DELIVERY_NOColumn {
        get {
            return this.columnDELIVERY_NO;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::System.Data.DataColumn REALDELIVERY_DATEColumn {
        get {
            return this.columnREALDELIVERY_DATE;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::System.Data.DataColumn COMMODITY_NAMEColumn {
        get {
            return this.columnCOMMODITY_NAME;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::System.Data.DataColumn DELIVERY_QUANTITYColumn {
        get {
            return this.columnDELIVERY_QUANTITY;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::System.Data.DataColumn QUANTITYColumn {
        get {
            return this.columnQUANTITY;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::System.Data.DataColumn DELIVERY_FUNDSColumn {
        get {
            return this.columnDELIVERY_FUNDS;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::System.Data.DataColumn DELIVERY_MARGINColumn {
        get {
            return this.columnDELIVERY_MARGIN;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::System.Data.DataColumn DELIVERY_MARGIN_LEVELColumn {
        get {
            return this.columnDELIVERY_MARGIN_LEVEL;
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
    public global::System.Data.DataColumn DELIVERY_PRICEColumn {
        get {
            return this.columnDELIVERY_PRICE;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::System.Data.DataColumn DELIVERY_PLColumn {
        get {
            return this.columnDELIVERY_PL;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::System.Data.DataColumn REAL_PLColumn {
        get {
            return this.columnREAL_PL;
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
    public dt_delistingdeliverydetailRow this[int index] {
        get {
            return ((dt_delistingdeliverydetailRow)(this.Rows[index]));
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public event dt_delistingdeliverydetailRowChangeEventHandler dt_delistingdeliverydetailRowChanging;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public event dt_delistingdeliverydetailRowChangeEventHandler dt_delistingdeliverydetailRowChanged;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public event dt_delistingdeliverydetailRowChangeEventHandler dt_delistingdeliverydetailRowDeleting;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public event dt_delistingdeliverydetailRowChangeEventHandler dt_delistingdeliverydetailRowDeleted;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void Adddt_delistingdeliverydetailRow(dt_delistingdeliverydetailRow row) {
        this.Rows.Add(row);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public dt_delistingdeliverydetailRow Adddt_delistingdeliverydetailRow(string CLEAR_DATE, string TRADE_NO, string FIRMTYPE_HANG, string SMEMBERNO, string SMEMBERNAME, string BS_FLAG, string DELIVERY_NO, string REALDELIVERY_DATE, string COMMODITY_NAME, string DELIVERY_QUANTITY, string QUANTITY, string DELIVERY_FUNDS, string DELIVERY_MARGIN, string DELIVERY_MARGIN_LEVEL, string OPEN_PRICE, string HOLD_PRICE, string DELIVERY_PRICE, string DELIVERY_PL, string REAL_PL, string index) {
        dt_delistingdeliverydetailRow rowdt_delistingdeliverydetailRow = ((dt_delistingdeliverydetailRow)(this.NewRow()));
        object[] columnValuesArray = new object[] {
                CLEAR_DATE,
                TRADE_NO,
                FIRMTYPE_HANG,
                SMEMBERNO,
                SMEMBERNAME,
                BS_FLAG,
                DELIVERY_NO,
                REALDELIVERY_DATE,
                COMMODITY_NAME,
                DELIVERY_QUANTITY,
                QUANTITY,
                DELIVERY_FUNDS,
                DELIVERY_MARGIN,
                DELIVERY_MARGIN_LEVEL,
                OPEN_PRICE,
                HOLD_PRICE,
                DELIVERY_PRICE,
                DELIVERY_PL,
                REAL_PL,
                index};
        rowdt_delistingdeliverydetailRow.ItemArray = columnValuesArray;
        this.Rows.Add(rowdt_delistingdeliverydetailRow);
        return rowdt_delistingdeliverydetailRow;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public virtual global::System.Collections.IEnumerator GetEnumerator() {
        return this.Rows.GetEnumerator();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override global::System.Data.DataTable Clone() {
        dt_delistingdeliverydetailDataTable cln = ((dt_delistingdeliverydetailDataTable)(base.Clone()));
        cln.InitVars();
        return cln;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override global::System.Data.DataTable CreateInstance() {
        return new dt_delistingdeliverydetailDataTable();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void InitVars() {
        this.columnCLEAR_DATE = base.Columns["CLEAR_DATE"];
        this.columnTRADE_NO = base.Columns["TRADE_NO"];
        this.columnFIRMTYPE_HANG = base.Columns["FIRMTYPE_HANG"];
        this.columnSMEMBERNO = base.Columns["SMEMBERNO"];
        this.columnSMEMBERNAME = base.Columns["SMEMBERNAME"];
        this.columnBS_FLAG = base.Columns["BS_FLAG"];
        this.columnDELIVERY_NO = base.Columns["DELIVERY_NO"];
        this.columnREALDELIVERY_DATE = base.Columns["REALDELIVERY_DATE"];
        this.columnCOMMODITY_NAME = base.Columns["COMMODITY_NAME"];
        this.columnDELIVERY_QUANTITY = base.Columns["DELIVERY_QUANTITY"];
        this.columnQUANTITY = base.Columns["QUANTITY"];
        this.columnDELIVERY_FUNDS = base.Columns["DELIVERY_FUNDS"];
        this.columnDELIVERY_MARGIN = base.Columns["DELIVERY_MARGIN"];
        this.columnDELIVERY_MARGIN_LEVEL = base.Columns["DELIVERY_MARGIN_LEVEL"];
        this.columnOPEN_PRICE = base.Columns["OPEN_PRICE"];
        this.columnHOLD_PRICE = base.Columns["HOLD_PRICE"];
        this.columnDELIVERY_PRICE = base.Columns["DELIVERY_PRICE"];
        this.columnDELIVERY_PL = base.Columns["DELIVERY_PL"];
        this.columnREAL_PL = base.Columns["REAL_PL"];
        this.columnindex = base.Columns["index"];
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitClass() {
        this.columnCLEAR_DATE = new global::System.Data.DataColumn("CLEAR_DATE", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnCLEAR_DATE);
        this.columnTRADE_NO = new global::System.Data.DataColumn("TRADE_NO", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnTRADE_NO);
        this.columnFIRMTYPE_HANG = new global::System.Data.DataColumn("FIRMTYPE_HANG", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnFIRMTYPE_HANG);
        this.columnSMEMBERNO = new global::System.Data.DataColumn("SMEMBERNO", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnSMEMBERNO);
        this.columnSMEMBERNAME = new global::System.Data.DataColumn("SMEMBERNAME", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnSMEMBERNAME);
        this.columnBS_FLAG = new global::System.Data.DataColumn("BS_FLAG", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnBS_FLAG);
        this.columnDELIVERY_NO = new global::System.Data.DataColumn("DELIVERY_NO", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnDELIVERY_NO);
        this.columnREALDELIVERY_DATE = new global::System.Data.DataColumn("REALDELIVERY_DATE", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnREALDELIVERY_DATE);
        this.columnCOMMODITY_NAME = new global::System.Data.DataColumn("COMMODITY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnCOMMODITY_NAME);
        this.columnDELIVERY_QUANTITY = new global::System.Data.DataColumn("DELIVERY_QUANTITY", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnDELIVERY_QUANTITY);
        this.columnQUANTITY = new global::System.Data.DataColumn("QUANTITY", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnQUANTITY);
        this.columnDELIVERY_FUNDS = new global::System.Data.DataColumn("DELIVERY_FUNDS", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnDELIVERY_FUNDS);
        this.columnDELIVERY_MARGIN = new global::System.Data.DataColumn("DELIVERY_MARGIN", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnDELIVERY_MARGIN);
        this.columnDELIVERY_MARGIN_LEVEL = new global::System.Data.DataColumn("DELIVERY_MARGIN_LEVEL", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnDELIVERY_MARGIN_LEVEL);
        this.columnOPEN_PRICE = new global::System.Data.DataColumn("OPEN_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnOPEN_PRICE);
        this.columnHOLD_PRICE = new global::System.Data.DataColumn("HOLD_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnHOLD_PRICE);
        this.columnDELIVERY_PRICE = new global::System.Data.DataColumn("DELIVERY_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnDELIVERY_PRICE);
        this.columnDELIVERY_PL = new global::System.Data.DataColumn("DELIVERY_PL", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnDELIVERY_PL);
        this.columnREAL_PL = new global::System.Data.DataColumn("REAL_PL", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnREAL_PL);
        this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.columnindex);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public dt_delistingdeliverydetailRow Newdt_delistingdeliverydetailRow() {
        return ((dt_delistingdeliverydetailRow)(this.NewRow()));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
        return new dt_delistingdeliverydetailRow(builder);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override global::System.Type GetRowType() {
        return typeof(dt_delistingdeliverydetailRow);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowChanged(e);
        if ((this.dt_delistingdeliverydetailRowChanged != null)) {
            this.dt_delistingdeliverydetailRowChanged(this, new dt_delistingdeliverydetailRowChangeEvent(((dt_delistingdeliverydetailRow)(e.Row)), e.Action));
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowChanging(e);
        if ((this.dt_delistingdeliverydetailRowChanging != null)) {
            this.dt_delistingdeliverydetailRowChanging(this, new dt_delistingdeliverydetailRowChangeEvent(((dt_delistingdeliverydetailRow)(e.Row)), e.Action));
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowDeleted(e);
        if ((this.dt_delistingdeliverydetailRowDeleted != null)) {
            this.dt_delistingdeliverydetailRowDeleted(this, new dt_delistingdeliverydetailRowChangeEvent(((dt_delistingdeliverydetailRow)(e.Row)), e.Action));
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
        base.OnRowDeleting(e);
        if ((this.dt_delistingdeliverydetailRowDeleting != null)) {
            this.dt_delistingdeliverydetailRowDeleting(this, new dt_delistingdeliverydetailRowChangeEvent(((dt_delistingdeliverydetailRow)(e.Row)), e.Action));
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void Removedt_delistingdeliverydetailRow(dt_delistingdeliverydetailRow row) {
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
        attribute2.FixedValue = "dt_delistingdeliverydetailDataTable";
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
