#!/usr/bin/env python3
# Genera, desde las especificaciones *.ds (texto breve), el .xsd de cada DataSet tipado y su
# codigo .Designer.cs (tablas, columnas, filas tipadas, NewXRow, AddXRow, FindBy..., IsXNull,
# SetXNull, relaciones padre/hijo), al estilo del generador de DataSets tipados.
#
# Formato de una especificacion:
#   dataset NOMBRE NAMESPACE CARPETA(relativa a src/)
#   table TABLA [key=col1,col2]
#     columna tipo [null|notnull|nullvalue] [auto] [default=V] (nullvalue: DBNull se lee como null; default: valor de una fila nueva; tipos: int long short decimal double string datetime bool guid bytes object)
#     columna tipo expr=EXPRESION                       (columna calculada de la fila: DataColumn.Expression, hasta el fin de la linea)
#   relation NOMBRE padre.col -> hija.col [name=PropiedadPadre]
#   end
import sys, os, re

TIPOS = {
    'int': ('int', 'System.Int32', 'xs:int'),
    'long': ('long', 'System.Int64', 'xs:long'),
    'short': ('short', 'System.Int16', 'xs:short'),
    'decimal': ('decimal', 'System.Decimal', 'xs:decimal'),
    'double': ('double', 'System.Double', 'xs:double'),
    'float': ('float', 'System.Single', 'xs:float'),
    'string': ('string', 'System.String', 'xs:string'),
    'datetime': ('global::System.DateTime', 'System.DateTime', 'xs:dateTime'),
    'timespan': ('global::System.TimeSpan', 'System.TimeSpan', 'xs:duration'),
    'bool': ('bool', 'System.Boolean', 'xs:boolean'),
    'guid': ('global::System.Guid', 'System.Guid', 'xs:string'),
    'bytes': ('byte[]', 'System.Byte[]', 'xs:base64Binary'),
    'object': ('object', 'System.Object', 'xs:anyType'),
}

class Tabla:
    def __init__(self, nombre, clave):
        self.nombre = nombre; self.clave = clave; self.cols = []

def leer(ruta):
    dss = []; ds = None; t = None
    for n, linea in enumerate(open(ruta, encoding='utf-8'), 1):
        linea = linea.split('#', 1)[0].rstrip()
        if not linea.strip():
            continue
        p = linea.split()
        if p[0] == 'dataset':
            ds = {'nombre': p[1], 'ns': p[2], 'carpeta': p[3], 'tablas': [], 'rels': []}
            dss.append(ds); t = None
        elif p[0] == 'table':
            clave = []
            for x in p[2:]:
                if x.startswith('key='):
                    clave = x[4:].split(',')
            t = Tabla(p[1], clave); ds['tablas'].append(t)
        elif p[0] == 'relation':
            m = re.match(r'relation (\S+) (\S+)\.(\S+) -> (\S+)\.(\S+)(.*)', linea.strip())
            ds['rels'].append({'nombre': m.group(1), 'padre': m.group(2), 'pcol': m.group(3),
                               'hija': m.group(4), 'hcol': m.group(5)})
        elif p[0] == 'end':
            t = None
        else:
            expr = None
            if ' expr=' in linea:
                linea, expr = linea.split(' expr=', 1)
                p = linea.split(); expr = expr.strip()
            if p[1] not in TIPOS:
                raise SystemExit('%s:%d tipo desconocido %s' % (ruta, n, p[1]))
            defecto = None
            for x in p[2:]:
                if x.startswith('default='):
                    defecto = x[8:]
            t.cols.append({'nombre': p[0], 'tipo': p[1], 'auto': 'auto' in p[2:],
                           'notnull': 'notnull' in p[2:] or p[0] in t.clave,
                           'nullvalue': 'nullvalue' in p[2:], 'expr': expr, 'default': defecto})
    return dss

def ident(s):
    return '@' + s if s in ('namespace', 'class', 'event', 'object', 'string', 'base', 'default', 'operator', 'params', 'fixed', 'checked', 'lock', 'ref', 'out', 'in', 'is', 'as', 'new', 'this', 'int', 'decimal', 'long', 'bool', 'char', 'byte', 'case', 'do', 'for', 'if', 'else', 'return', 'switch', 'while', 'static', 'public', 'private', 'internal', 'protected', 'void', 'null', 'true', 'false', 'try', 'catch', 'finally', 'throw', 'using', 'virtual', 'override', 'abstract', 'sealed', 'const', 'readonly', 'struct', 'enum', 'interface', 'delegate', 'goto', 'continue', 'break', 'implicit', 'explicit', 'unchecked', 'unsafe', 'volatile', 'extern', 'foreach', 'typeof', 'sizeof', 'stackalloc', 'double', 'float', 'short', 'ushort', 'uint', 'ulong', 'sbyte', 'decimal') else s

def xsd(ds):
    o = []
    n = ds['nombre']
    o.append('<?xml version="1.0" encoding="utf-8"?>')
    o.append('<xs:schema id="%s" targetNamespace="http://tempuri.org/%s.xsd" xmlns:mstns="http://tempuri.org/%s.xsd" xmlns="http://tempuri.org/%s.xsd" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:msdata="urn:schemas-microsoft-com:xml-msdata" xmlns:msprop="urn:schemas-microsoft-com:xml-msprop" attributeFormDefault="qualified" elementFormDefault="qualified">' % (n, n, n, n))
    o.append('  <xs:element name="%s" msdata:IsDataSet="true" msdata:UseCurrentLocale="true">' % n)
    o.append('    <xs:complexType>')
    o.append('      <xs:choice minOccurs="0" maxOccurs="unbounded">')
    for t in ds['tablas']:
        o.append('        <xs:element name="%s">' % t.nombre)
        o.append('          <xs:complexType>')
        o.append('            <xs:sequence>')
        for c in t.cols:
            extra = ''
            if c['auto']:
                extra += ' msdata:AutoIncrement="true" msdata:AutoIncrementSeed="-1" msdata:AutoIncrementStep="-1"'
            if c.get('default') is not None:
                extra += ' default="%s"' % c['default']
            if c['tipo'] == 'guid':
                extra += ' msdata:DataType="System.Guid, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"'
            if c['tipo'] == 'object':
                extra += ' msdata:DataType="System.Object, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"'
            if c['expr']:
                extra += ' msdata:ReadOnly="true" msdata:Expression="%s"' % c['expr'].replace('&', '&amp;').replace('"', '&quot;').replace('<', '&lt;').replace('>', '&gt;')
            mo = '' if c['notnull'] else ' minOccurs="0"'
            o.append('              <xs:element name="%s"%s type="%s"%s />' % (c['nombre'], extra, TIPOS[c['tipo']][2], mo))
        o.append('            </xs:sequence>')
        o.append('          </xs:complexType>')
        o.append('        </xs:element>')
    o.append('      </xs:choice>')
    o.append('    </xs:complexType>')
    for t in ds['tablas']:
        if t.clave:
            o.append('    <xs:unique name="%s_Constraint1" msdata:ConstraintName="Constraint1" msdata:PrimaryKey="true">' % t.nombre)
            o.append('      <xs:selector xpath=".//mstns:%s" />' % t.nombre)
            for k in t.clave:
                o.append('      <xs:field xpath="mstns:%s" />' % k)
            o.append('    </xs:unique>')
    o.append('  </xs:element>')
    if ds['rels']:
        o.append('  <xs:annotation>')
        o.append('    <xs:appinfo>')
        for r in ds['rels']:
            o.append('      <msdata:Relationship name="%s" msdata:parent="%s" msdata:child="%s" msdata:parentkey="%s" msdata:childkey="%s" />' % (r['nombre'], r['padre'], r['hija'], r['pcol'], r['hcol']))
        o.append('    </xs:appinfo>')
        o.append('  </xs:annotation>')
    o.append('</xs:schema>')
    return '\n'.join(o) + '\n'

def cs(ds):
    n = ds['nombre']
    tabs = {t.nombre: t for t in ds['tablas']}
    rels = ds['rels']
    def relp(r):  # propiedad del padre en la fila hija
        otras = [x for x in rels if x['hija'] == r['hija'] and x['padre'] == r['padre']]
        return r['padre'] + 'Row' if len(otras) == 1 else r['padre'] + 'RowBy' + r['nombre']
    def relh(r):
        otras = [x for x in rels if x['hija'] == r['hija'] and x['padre'] == r['padre']]
        return 'Get' + r['hija'] + 'Rows' if len(otras) == 1 else 'Get' + r['hija'] + 'RowsBy' + r['nombre']
    o = []
    w = o.append
    w('//------------------------------------------------------------------------------')
    w('// <auto-generated>')
    w('//     DataSet tipado %s, generado desde %s.xsd por DataSets/Generador/generar.py.' % (n, n))
    w('// </auto-generated>')
    w('//------------------------------------------------------------------------------')
    w('')
    w('#pragma warning disable 1591')
    w('')
    w('namespace %s {' % ds['ns'])
    w('    ')
    w('    [global::System.Serializable()]')
    w('    [global::System.ComponentModel.DesignerCategoryAttribute("code")]')
    w('    [global::System.ComponentModel.ToolboxItem(true)]')
    w('    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]')
    w('    [global::System.Xml.Serialization.XmlRootAttribute("%s")]' % n)
    w('    public partial class %s : global::System.Data.DataSet {' % n)
    w('        ')
    for t in ds['tablas']:
        w('        private %sDataTable table%s;' % (t.nombre, t.nombre))
    for r in rels:
        w('        private global::System.Data.DataRelation relation%s;' % r['nombre'])
    w('        ')
    w('        public %s() {' % n)
    w('            this.BeginInit();')
    w('            this.InitClass();')
    w('            this.EndInit();')
    w('        }')
    w('        ')
    w('        protected %s(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : ' % n)
    w('                base(info, context, false) {')
    w('            this.InitVars(false);')
    w('        }')
    w('        ')
    for t in ds['tablas']:
        w('        [global::System.ComponentModel.Browsable(false)]')
        w('        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]')
        w('        public %sDataTable %s {' % (t.nombre, ident(t.nombre)))
        w('            get {')
        w('                return this.table%s;' % t.nombre)
        w('            }')
        w('        }')
        w('        ')
    for r in rels:
        w('        public global::System.Data.DataRelation %s {' % r['nombre'])
        w('            get {')
        w('                return this.relation%s;' % r['nombre'])
        w('            }')
        w('        }')
        w('        ')
    w('        public override global::System.Data.DataSet Clone() {')
    w('            %s cln = ((%s)(base.Clone()));' % (n, n))
    w('            cln.InitVars();')
    w('            return cln;')
    w('        }')
    w('        ')
    w('        internal void InitVars() {')
    w('            this.InitVars(true);')
    w('        }')
    w('        ')
    w('        internal void InitVars(bool initTable) {')
    for t in ds['tablas']:
        w('            this.table%s = ((%sDataTable)(base.Tables["%s"]));' % (t.nombre, t.nombre, t.nombre))
        w('            if ((initTable == true)) {')
        w('                if ((this.table%s != null)) {' % t.nombre)
        w('                    this.table%s.InitVars();' % t.nombre)
        w('                }')
        w('            }')
    for r in rels:
        w('            this.relation%s = this.Relations["%s"];' % (r['nombre'], r['nombre']))
    w('        }')
    w('        ')
    w('        private void InitClass() {')
    w('            this.DataSetName = "%s";' % n)
    w('            this.Prefix = "";')
    w('            this.Namespace = "http://tempuri.org/%s.xsd";' % n)
    w('            this.EnforceConstraints = true;')
    w('            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;')
    for t in ds['tablas']:
        w('            this.table%s = new %sDataTable();' % (t.nombre, t.nombre))
        w('            base.Tables.Add(this.table%s);' % t.nombre)
    for r in rels:
        w('            this.relation%s = new global::System.Data.DataRelation("%s", new global::System.Data.DataColumn[] {' % (r['nombre'], r['nombre']))
        w('                        this.table%s.%sColumn}, new global::System.Data.DataColumn[] {' % (r['padre'], r['pcol']))
        w('                        this.table%s.%sColumn}, false);' % (r['hija'], r['hcol']))
        w('            this.Relations.Add(this.relation%s);' % r['nombre'])
    w('        }')
    w('        ')
    w('        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {')
    w('            %s ds = new %s();' % (n, n))
    w('            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();')
    w('            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();')
    w('            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();')
    w('            any.Namespace = ds.Namespace;')
    w('            sequence.Items.Add(any);')
    w('            type.Particle = sequence;')
    w('            return type;')
    w('        }')
    w('        ')
    for t in ds['tablas']:
        w('        public delegate void %sRowChangeEventHandler(object sender, %sRowChangeEvent e);' % (t.nombre, t.nombre))
        w('        ')
    for t in ds['tablas']:
        T = t.nombre
        R = T + 'Row'
        w('        [global::System.Serializable()]')
        w('        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]')
        w('        public partial class %sDataTable : global::System.Data.TypedTableBase<%s> {' % (T, R))
        w('            ')
        for c in t.cols:
            w('            private global::System.Data.DataColumn column%s;' % c['nombre'])
        w('            ')
        w('            public %sDataTable() {' % T)
        w('                this.TableName = "%s";' % T)
        w('                this.BeginInit();')
        w('                this.InitClass();')
        w('                this.EndInit();')
        w('            }')
        w('            ')
        w('            internal %sDataTable(global::System.Data.DataTable table) {' % T)
        w('                this.TableName = table.TableName;')
        w('                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {')
        w('                    this.CaseSensitive = table.CaseSensitive;')
        w('                }')
        w('                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {')
        w('                    this.Locale = table.Locale;')
        w('                }')
        w('                if ((table.Namespace != table.DataSet.Namespace)) {')
        w('                    this.Namespace = table.Namespace;')
        w('                }')
        w('                this.Prefix = table.Prefix;')
        w('                this.MinimumCapacity = table.MinimumCapacity;')
        w('            }')
        w('            ')
        w('            protected %sDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : ' % T)
        w('                    base(info, context) {')
        w('                this.InitVars();')
        w('            }')
        w('            ')
        for c in t.cols:
            w('            public global::System.Data.DataColumn %sColumn {' % c['nombre'])
            w('                get {')
            w('                    return this.column%s;' % c['nombre'])
            w('                }')
            w('            }')
            w('            ')
        w('            [global::System.ComponentModel.Browsable(false)]')
        w('            public int Count {')
        w('                get {')
        w('                    return this.Rows.Count;')
        w('                }')
        w('            }')
        w('            ')
        w('            public %s this[int index] {' % R)
        w('                get {')
        w('                    return ((%s)(this.Rows[index]));' % R)
        w('                }')
        w('            }')
        w('            ')
        for ev in ('Changing', 'Changed', 'Deleting', 'Deleted'):
            w('            public event %sRowChangeEventHandler %sRow%s;' % (T, T, ev))
            w('            ')
        w('            public void Add%s(%s row) {' % (R, R))
        w('                this.Rows.Add(row);')
        w('            }')
        w('            ')
        # AddXRow con valores: columnas hijas de una relacion reciben la fila padre
        params = []; valores = []
        for c in t.cols:
            rel = None
            for r in rels:
                if r['hija'] == T and r['hcol'] == c['nombre']:
                    rel = r; break
            if rel is not None:
                params.append('%sRow parent%sRowBy%s' % (rel['padre'], rel['padre'], rel['nombre']))
                valores.append(('rel', rel, c))
            elif c['auto'] or c['expr']:
                valores.append(('auto', None, c))
            else:
                params.append('%s %s' % (TIPOS[c['tipo']][0], ident(c['nombre'])))
                valores.append(('val', None, c))
        if t.cols:
            w('            public %s Add%s(%s) {' % (R, R, ', '.join(params)))
            w('                %s row%s = ((%s)(this.NewRow()));' % (R, R, R))
            w('                object[] columnValuesArray = new object[] {')
            items = []
            for k, rel, c in valores:
                if k == 'val':
                    items.append('                        ' + ident(c['nombre']))
                else:
                    items.append('                        null')
            w(',\n'.join(items) + '};')
            for i, (k, rel, c) in enumerate(valores):
                if k == 'rel':
                    w('                if ((parent%sRowBy%s != null)) {' % (rel['padre'], rel['nombre']))
                    w('                    columnValuesArray[%d] = parent%sRowBy%s[%s];' % (i, rel['padre'], rel['nombre'], [x['nombre'] for x in tabs[rel['padre']].cols].index(rel['pcol'])))
                    w('                }')
            w('                row%s.ItemArray = columnValuesArray;' % R)
            w('                this.Rows.Add(row%s);' % R)
            w('                return row%s;' % R)
            w('            }')
            w('            ')
        if t.clave:
            kc = [next(c for c in t.cols if c['nombre'] == k) for k in t.clave]
            w('            public %s FindBy%s(%s) {' % (R, ''.join(t.clave), ', '.join('%s %s' % (TIPOS[c['tipo']][0], ident(c['nombre'])) for c in kc)))
            w('                return ((%s)(this.Rows.Find(new object[] {' % R)
            w(',\n'.join('                            ' + ident(c['nombre']) for c in kc) + '})));')
            w('            }')
            w('            ')
        w('            public override global::System.Data.DataTable Clone() {')
        w('                %sDataTable cln = ((%sDataTable)(base.Clone()));' % (T, T))
        w('                cln.InitVars();')
        w('                return cln;')
        w('            }')
        w('            ')
        w('            protected override global::System.Data.DataTable CreateInstance() {')
        w('                return new %sDataTable();' % T)
        w('            }')
        w('            ')
        w('            internal void InitVars() {')
        for c in t.cols:
            w('                this.column%s = base.Columns["%s"];' % (c['nombre'], c['nombre']))
        w('            }')
        w('            ')
        w('            private void InitClass() {')
        for c in t.cols:
            w('                this.column%s = new global::System.Data.DataColumn("%s", typeof(%s), %s, global::System.Data.MappingType.Element);' % (c['nombre'], c['nombre'], TIPOS[c['tipo']][0] if c['tipo'] != 'object' else 'object', '"%s"' % c['expr'].replace('\\', '\\\\').replace('"', '\\"') if c['expr'] else 'null'))
            w('                base.Columns.Add(this.column%s);' % c['nombre'])
        if t.clave:
            w('                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {')
            w(',\n'.join('                                this.column%s' % k for k in t.clave) + '}, true));')
        for c in t.cols:
            if c['auto']:
                w('                this.column%s.AutoIncrement = true;' % c['nombre'])
                w('                this.column%s.AutoIncrementSeed = -1;' % c['nombre'])
                w('                this.column%s.AutoIncrementStep = -1;' % c['nombre'])
            if c.get('default') is not None:
                v = '"%s"' % c['default'] if c['tipo'] == 'string' else c['default']
                w('                this.column%s.DefaultValue = ((%s)(%s));' % (c['nombre'], TIPOS[c['tipo']][0], v))
            if c['notnull']:
                w('                this.column%s.AllowDBNull = false;' % c['nombre'])
            if t.clave == [c['nombre']]:
                w('                this.column%s.Unique = true;' % c['nombre'])
        w('            }')
        w('            ')
        w('            public %s New%s() {' % (R, R))
        w('                return ((%s)(this.NewRow()));' % R)
        w('            }')
        w('            ')
        w('            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {')
        w('                return new %s(builder);' % R)
        w('            }')
        w('            ')
        w('            protected override global::System.Type GetRowType() {')
        w('                return typeof(%s);' % R)
        w('            }')
        w('            ')
        for ev, base in (('Changed', 'OnRowChanged'), ('Changing', 'OnRowChanging'), ('Deleted', 'OnRowDeleted'), ('Deleting', 'OnRowDeleting')):
            w('            protected override void %s(global::System.Data.DataRowChangeEventArgs e) {' % base)
            w('                base.%s(e);' % base)
            w('                if ((this.%sRow%s != null)) {' % (T, ev))
            w('                    this.%sRow%s(this, new %sRowChangeEvent(((%s)(e.Row)), e.Action));' % (T, ev, T, R))
            w('                }')
            w('            }')
            w('            ')
        w('            public void Remove%s(%s row) {' % (R, R))
        w('                this.Rows.Remove(row);')
        w('            }')
        w('            ')
        w('            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {')
        w('                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();')
        w('                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();')
        w('                %s ds = new %s();' % (n, n))
        w('                global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();')
        w('                any.Namespace = ds.Namespace;')
        w('                sequence.Items.Add(any);')
        w('                type.Particle = sequence;')
        w('                return type;')
        w('            }')
        w('        }')
        w('        ')
    for t in ds['tablas']:
        T = t.nombre
        R = T + 'Row'
        w('        public partial class %s : global::System.Data.DataRow {' % R)
        w('            ')
        w('            private %sDataTable table%s;' % (T, T))
        w('            ')
        w('            internal %s(global::System.Data.DataRowBuilder rb) : ' % R)
        w('                    base(rb) {')
        w('                this.table%s = ((%sDataTable)(this.Table));' % (T, T))
        w('            }')
        w('            ')
        for c in t.cols:
            ty = TIPOS[c['tipo']][0]
            w('            public %s %s {' % (ty, ident(c['nombre'])))
            w('                get {')
            if c['notnull']:
                w('                    return ((%s)(this[this.table%s.%sColumn]));' % (ty, T, c['nombre']))
            elif c.get('nullvalue'):
                w('                    if (this.IsNull(this.table%s.%sColumn)) {' % (T, c['nombre']))
                w('                        return null;')
                w('                    }')
                w('                    return ((%s)(this[this.table%s.%sColumn]));' % (ty, T, c['nombre']))
            else:
                w('                    try {')
                w('                        return ((%s)(this[this.table%s.%sColumn]));' % (ty, T, c['nombre']))
                w('                    }')
                w('                    catch (global::System.InvalidCastException e) {')
                w('                        throw new global::System.Data.StrongTypingException("El valor de la columna \\\'%s\\\' de la tabla \\\'%s\\\' es DBNull.", e);' % (c['nombre'], T))
                w('                    }')
            w('                }')
            w('                set {')
            w('                    this[this.table%s.%sColumn] = value;' % (T, c['nombre']))
            w('                }')
            w('            }')
            w('            ')
        for r in rels:
            if r['hija'] == T:
                P = r['padre']
                w('            public %sRow %s {' % (P, relp(r)))
                w('                get {')
                w('                    return ((%sRow)(this.GetParentRow(this.Table.ParentRelations["%s"])));' % (P, r['nombre']))
                w('                }')
                w('                set {')
                w('                    this.SetParentRow(value, this.Table.ParentRelations["%s"]);' % r['nombre'])
                w('                }')
                w('            }')
                w('            ')
        for c in t.cols:
            w('            public bool Is%sNull() {' % c['nombre'])
            w('                return this.IsNull(this.table%s.%sColumn);' % (T, c['nombre']))
            w('            }')
            w('            ')
            w('            public void Set%sNull() {' % c['nombre'])
            w('                this[this.table%s.%sColumn] = global::System.Convert.DBNull;' % (T, c['nombre']))
            w('            }')
            w('            ')
        for r in rels:
            if r['padre'] == T:
                H = r['hija']
                w('            public %sRow[] %s() {' % (H, relh(r)))
                w('                if ((this.Table.ChildRelations["%s"] == null)) {' % r['nombre'])
                w('                    return new %sRow[0];' % H)
                w('                }')
                w('                else {')
                w('                    return ((%sRow[])(base.GetChildRows(this.Table.ChildRelations["%s"])));' % (H, r['nombre']))
                w('                }')
                w('            }')
                w('            ')
        w('        }')
        w('        ')
    for t in ds['tablas']:
        T = t.nombre
        R = T + 'Row'
        w('        public class %sRowChangeEvent : global::System.EventArgs {' % T)
        w('            ')
        w('            private %s eventRow;' % R)
        w('            ')
        w('            private global::System.Data.DataRowAction eventAction;')
        w('            ')
        w('            public %sRowChangeEvent(%s row, global::System.Data.DataRowAction action) {' % (T, R))
        w('                this.eventRow = row;')
        w('                this.eventAction = action;')
        w('            }')
        w('            ')
        w('            public %s Row {' % R)
        w('                get {')
        w('                    return this.eventRow;')
        w('                }')
        w('            }')
        w('            ')
        w('            public global::System.Data.DataRowAction Action {')
        w('                get {')
        w('                    return this.eventAction;')
        w('                }')
        w('            }')
        w('        }')
        w('        ')
    w('    }')
    w('}')
    w('')
    w('#pragma warning restore 1591')
    return '\n'.join(o) + '\n'

def main():
    base = os.path.dirname(os.path.abspath(__file__))
    src = os.path.normpath(os.path.join(base, '..', '..'))
    especs = sys.argv[1:] or sorted(os.path.join(base, f) for f in os.listdir(base) if f.endswith('.ds'))
    for e in especs:
        for ds in leer(e):
            carpeta = os.path.join(src, ds['carpeta'])
            os.makedirs(carpeta, exist_ok=True)
            with open(os.path.join(carpeta, ds['nombre'] + '.xsd'), 'w', encoding='utf-8') as f:
                f.write(xsd(ds))
            with open(os.path.join(carpeta, ds['nombre'] + '.Designer.cs'), 'w', encoding='utf-8') as f:
                f.write(cs(ds))

if __name__ == '__main__':
    main()
