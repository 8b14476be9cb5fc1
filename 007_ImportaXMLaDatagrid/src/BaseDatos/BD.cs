using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace BaseDatos
{
	public class BD
	{
		protected string 	   		usuario, 
			clave, 
			host,
			baseDatos;
		protected bool 		   		conectado    = false;
		protected MySqlConnection  	dataConnection = null;
		protected MySqlDataReader  	dataReader = null;
		public MySqlDataAdapter  	dataAdapter = null;
		protected DataSet 			dataSet = null;
		protected long    	   		scalar = -1L;
		
		// Contructor sin parámetros
		public BD(){ }

		// Contructor "standard"
		public BD(string usuario, string clave, string host, string baseDatos)
		{
			setUsuario(usuario);
			setClave(clave);
			setHost(host);
			setBaseDatos(baseDatos);
		}
		
		public void setUsuario(string usuario){this.usuario = usuario;}
		public string getUsuario(){return usuario;}
		
		public void setClave(string clave){this.clave = clave;}
		public string getClave(){return clave;}
		
		public void setHost(string host){this.host = host;}
		public string getHost(){return host;}
		
		public void setBaseDatos(string baseDatos){this.baseDatos = baseDatos;}
		public string getBaseDatos(){return baseDatos;}
		
		public void 			  setDataConnection(MySqlConnection dataConnection){this.dataConnection = dataConnection;}
		public MySqlConnection 	  getDataConnection(){return dataConnection;}
		
		public void 			  setDataReader(MySqlDataReader dataReader){this.dataReader = dataReader;}
		public MySqlDataReader 	  getDataReader(){return dataReader;}
		
		public void 			  setDataSet(DataSet dataSet){this.dataSet = dataSet;}
		public DataSet 			  getDataSet(){return dataSet;}
		
		public void  		  	  setScalar  (long scalar){this.scalar = scalar;}
		public long 		   	  getScalar  (){return scalar;}
		
		// Métodos para conectar y desconectar a la base de datos
		public bool getConectado(){ return conectado;}
		
		public void	conecta()
		{
			if (getConectado()){

				desconecta();
			}
			setDataConnection(new MySqlConnection("datasource="+host
			+";database="   +baseDatos
			+";uid="        +usuario
			+";password="   +clave));
			getDataConnection().Open();		
			conectado=true;
		}
		
		public bool desconecta()
		{
			bool correcto = true;
			
			// Returns false only when nothing was open; otherwise true, so callers can tell an
			// actual disconnect from a no-op.
			if (!getConectado()) {
				return false;
			}
			// The reader is closed before the connection because MySQL allows only one open reader
			// per connection.
			if (getDataReader() != null){
				getDataReader().Close();
			}
			if (getDataConnection() != null){
				getDataConnection().Close();
			}
			conectado=false;
			return correcto;
		}
		
		// Métodos para mandar una instrucción a la conexión
		// Si la instrucción produce datos, estos se devuelves en un DataReader
		public MySqlDataReader consulta(string instruccion)
		{ 
			if (!getConectado()) {
				return null;
			}
     		// En caso de que la conexion ya tiene un DataReader abierto se cierra su acceso
     		if (getDataReader()!=null) {
     			getDataReader().Close();
     		}
     		// preparar y ejecutar la nsstrucción
			MySqlCommand cmd = new MySqlCommand();
			cmd.Connection=getDataConnection();
			cmd.CommandText=instruccion;
			// The reader is kept in the field so the next query, desconecta or toString can reach
			// it; callers must not rely on it after another call.
			setDataReader(cmd.ExecuteReader());
			return getDataReader();
		}
		// Mismo método que el anterior con otro nombre más claro en caso de utilizar SQL de selección
		public MySqlDataReader consultaDataReader(string instruccion)
		{
			return consulta(instruccion);
		}
		// Método si lo único que se solicita es un valor escalar de una consulta SQL
		public long consultaScalar(string instruccion)
		{
			if (!getConectado()) {
				// Minus one signals no connection, matching the field's initial value, so it
				// cannot be told apart from a real result of minus one.
				return -1L;
			}
     		// En caso de que la conexion ya tiene un DataReader abierto se cierra su acceso
     		if (getDataReader()!=null) {
     			getDataReader().Close();
     		}
     		// preparar y ejecutar la nsstrucción
			MySqlCommand cmd = new MySqlCommand();
			cmd.Connection=getDataConnection();
			cmd.CommandText=instruccion;
			// An int, long or decimal result is converted to long; no rows or NULL gives 0.
			object valor = cmd.ExecuteScalar();
			setScalar(valor is DBNull ? 0 : Convert.ToInt64(valor));
			return getScalar();
		}
		// Método si la instrucción produce datos, que estos se devuelves en un DataSet
		public DataSet consultaDataSet(string instruccion)
		{ 
			if (!getConectado()) {
				return null;
			}
     		// En caso de que la conexion ya tiene un DataReader abierto se cierra su acceso
     		if (getDataReader()!=null) {
     			getDataReader().Close();
     		}
     		// preparar y ejecutar la nsstrucción

     		DataSet            miDataSet	   = new DataSet();
     		MySqlDataAdapter   miDataAdapter = new MySqlDataAdapter(instruccion, getDataConnection());
			// The filled table is named "miDataSet" inside the returned set, e.g.
			// result.Tables["miDataSet"].
			miDataAdapter.Fill(miDataSet,"miDataSet");
			dataAdapter=miDataAdapter;
			setDataSet(miDataSet);
     		return miDataSet;
		}
		
		// Método que envía instrucciones SQL de actualización a la base de datos
		// devuelve el número de filas afectadas
		public int modificacion(string instruccion)
		{
			int 		 filasAfectadas = 0;
			
			if (!getConectado()) {
				return 0;
			}
     		// En caso de que la conexion ya tiene un DataReader abierto se cierra su acceso
     		if (getDataReader()!=null) {
     			getDataReader().Close();
     		}
	
			// preparar y ejecutar la nsstrucción
			MySqlCommand cmd = new MySqlCommand();	
			cmd.Connection=getDataConnection();
			cmd.CommandText=instruccion;
	
			filasAfectadas = cmd.ExecuteNonQuery();
				
			return filasAfectadas;
		}
		
		// Método de utilidad para convertir un DataReader a string en un método toString 
		// para poder mostrar por pantalla el contenido de un dataReader
		public string dataReaderToString(MySqlDataReader dataReader)
		{
			string linea;
			string contenido = "";
			
			// Reading consumes the reader; a second call on the same reader returns an empty
			// string.
			while (dataReader!=null && dataReader.Read())
			{
				linea="";
				for(int i = 0; i < dataReader.FieldCount; i++)
				{
					 // Assignment rather than append, then added to contenido, so each field
					 // appears once in brackets, e.g. [1][Title] per row.
					 linea = "[" + (dataReader.IsDBNull(i) ? "" : dataReader.GetString(i)) + "]";
					 contenido+=linea;
				}
				contenido+="\n";
			}
			return contenido;
		}
		// Metodo que pasa el contenido del dataReader de la clase a un String
		// (si esx e encuentra con datos) 
		public string toString()
		{
			return dataReaderToString(getDataReader());
		}
	}
}
