namespace Intel8008Emulator.Database {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="data")]
	public class DBDataContext : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public DBDataContext() : 
				base(global::Intel8008Emulator.Properties.Settings.Default.dataConnectionString, mappingSource) {
		}
		
		public DBDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public DBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		public DBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public DBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public System.Data.Linq.Table<Opcode> Opcodes {
			get {
				return this.GetTable<Opcode>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Opcodes")]
	public class Opcode : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Mnemonic;
		
		private string _OpcodeHexaDecimal;
		
		private System.Nullable<byte> _OpcodeByte;
		
		private int _OperandsCount;
		
		private string _FunctionName;
		
		private string _Operand1;
		
		private string _Operand2;
		
		private string _Description;
		
		private System.Nullable<bool> _Immediate;
		
		private System.Nullable<byte> _TotalBytes;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public Opcode() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mnemonic", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Mnemonic {
			get {
				return this._Mnemonic;
			}
			set {
				if ((this._Mnemonic != value)) {
					this.SendPropertyChanging();
					this._Mnemonic = value;
					this.SendPropertyChanged("Mnemonic");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpcodeHexaDecimal", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string OpcodeHexaDecimal {
			get {
				return this._OpcodeHexaDecimal;
			}
			set {
				if ((this._OpcodeHexaDecimal != value)) {
					this.SendPropertyChanging();
					this._OpcodeHexaDecimal = value;
					this.SendPropertyChanged("OpcodeHexaDecimal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpcodeByte", DbType="TinyInt")]
		public System.Nullable<byte> OpcodeByte {
			get {
				return this._OpcodeByte;
			}
			set {
				if ((this._OpcodeByte != value)) {
					this.SendPropertyChanging();
					this._OpcodeByte = value;
					this.SendPropertyChanged("OpcodeByte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperandsCount", DbType="Int NOT NULL")]
		public int OperandsCount {
			get {
				return this._OperandsCount;
			}
			set {
				if ((this._OperandsCount != value)) {
					this.SendPropertyChanging();
					this._OperandsCount = value;
					this.SendPropertyChanged("OperandsCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionName", DbType="NVarChar(20)")]
		public string FunctionName {
			get {
				return this._FunctionName;
			}
			set {
				if ((this._FunctionName != value)) {
					this.SendPropertyChanging();
					this._FunctionName = value;
					this.SendPropertyChanged("FunctionName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operand1", DbType="NVarChar(20)")]
		public string Operand1 {
			get {
				return this._Operand1;
			}
			set {
				if ((this._Operand1 != value)) {
					this.SendPropertyChanging();
					this._Operand1 = value;
					this.SendPropertyChanged("Operand1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operand2", DbType="NVarChar(20)")]
		public string Operand2 {
			get {
				return this._Operand2;
			}
			set {
				if ((this._Operand2 != value)) {
					this.SendPropertyChanging();
					this._Operand2 = value;
					this.SendPropertyChanged("Operand2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description {
			get {
				return this._Description;
			}
			set {
				if ((this._Description != value)) {
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Immediate", DbType="Bit")]
		public System.Nullable<bool> Immediate {
			get {
				return this._Immediate;
			}
			set {
				if ((this._Immediate != value)) {
					this.SendPropertyChanging();
					this._Immediate = value;
					this.SendPropertyChanged("Immediate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalBytes", DbType="TinyInt")]
		public System.Nullable<byte> TotalBytes {
			get {
				return this._TotalBytes;
			}
			set {
				if ((this._TotalBytes != value)) {
					this.SendPropertyChanging();
					this._TotalBytes = value;
					this.SendPropertyChanged("TotalBytes");
				}
			}
		}
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
