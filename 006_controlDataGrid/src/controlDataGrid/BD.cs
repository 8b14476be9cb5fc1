using MySql.Data.MySqlClient;   //Per poder utilitzar les classes de MySql

using System.Data;         //Per poder utilitzar DataSet

namespace controlDataGrid
{
    /// <summary>
    /// Wraps one MySQL connection and keeps the last reader, adapter, data set and scalar so
    /// callers can read them back.
    /// </summary>
    public class BD
    {
        //Variables---------------------------------------------------------------
        protected string usuario;
        protected string clave;
        protected string host; 
        protected string baseDatos;
        protected bool conectado= false;    //Cert si s'ha fet la connexió amb MySql

        //Per fer la connexió es farà servir el MySqlConnection. Guardarem l'objecte a aquesta variable.
        //El driver és qui ens connecta a la base de dades
        protected MySqlConnection dataConnection= null;

        //Una SELECT torna un resultat. Aquest s'adjunta a un MySqlDataReader.
        protected MySqlDataReader dataReader= null;
       
        //MySqlDataAdapter és un adaptador que emplenarà un objecte de tipus DataSet amb les dades del resultat de la SELECT
        public MySqlDataAdapter dataAdapter= null;
        protected DataSet dataSet= null;
        /// <summary>
        /// -1 means no scalar query has run yet; consultaScalar also returns -1 when not connected.
        /// </summary>
        protected long scalar= -1;

        //Constructor per defecte--------------------------
        public BD()
        {
        }

        //Constructor-------------------------------------
        public BD(string usuario, string clave, string host, string baseDatos)
        {
            // Setting the fields does not connect; conecta must be called before any query.
            setUsuario(usuario);
            setClave(clave);
            setHost(host);
            setBaseDatos(baseDatos);
        }

        //Mètodes----------------------------------------------------------------   
        //Funcions de codi pur
        public void setUsuario(string usuario)
        {
            this.usuario= usuario;
        }
        public string getUsuario()
        {
            return this.usuario;
        }
        //------------------------------------------------------------------------
        public void setClave(string clave)
        {
            this.clave= clave;
        }
        public string getClave()
        {
            return this.clave;
        }
        //------------------------------------------------------------------------
        public void setHost(string host)
        {
            this.host= host;
        }
        public string getHost()
        {
            return this.host;
        }
        //------------------------------------------------------------------------
        public void setBaseDatos(string baseDatos)
        {
            this.baseDatos= baseDatos;
        }
        public string getBaseDatos()
        {
            return this.baseDatos;
        }
        //------------------------------------------------------------------------
        public void setDataConnection(MySqlConnection dataConnection)
        {
            this.dataConnection= dataConnection;
        }
        public MySqlConnection getDataConnection()
        {
            return this.dataConnection;
        }
        //------------------------------------------------------------------------
        public void setDataReader(MySqlDataReader dataReader)
        {
            this.dataReader= dataReader;
        }
        public MySqlDataReader getDataReader()
        {
            return this.dataReader;
        }
        //------------------------------------------------------------------------
        public void setDataSet(DataSet dataSet)
        {
            this.dataSet= dataSet;
        }
        public DataSet getDataSet()
        {
            return this.dataSet;
        }
        //------------------------------------------------------------------------
        public void setScalar(long scalar)
        {
            this.scalar= scalar;
        }
        public long getScalar()
        {
            return this.scalar;
        }
        //------------------------------------------------------------------------
        public bool getConectado()
        {
            return this.conectado;
        }

        //Funcions prèpies de llibreries
        public void conecta()
        {
            //Desconnectar de MySql
            if (this.getConectado()) this.desconecta();

            //Crear la cadena de connexió
            string cadenaConnection= "datasource="+ this.host+ ";database="+ this.baseDatos+ ";uid="+ this.usuario+ ";password="+ this.clave;
        
            //Crear l'objecte de connexió. El nom és diu dataConnection
            this.setDataConnection(new MySqlConnection(cadenaConnection));
        
            //Turbar-se amb el motor de MySql a través del seu driver que és la llibreria MySql.Data
            this.getDataConnection().Open();
            // Set only after Open succeeds, so an exception from Open leaves the object marked as
            // disconnected.
            this.conectado= true;
        }
        //------------------------------------------------------------------------
        public bool desconecta()
        {
            // Stays true on every path that reaches the end; the only false return is when nothing
            // was connected.
            bool desconectat= true;
            
            //Desconnectar-se de MySQL
            if (!this.getConectado()) return false;

            //Desconnectar el DataReader de MySQL
            if (this.getDataReader()!= null) this.getDataReader().Close();

            //Desconnectar de MySQL
            if (this.getDataConnection()!= null) this.getDataConnection().Close();

            // Cleared after both closes, so every query method returns its "not connected" value
            // until conecta runs again.
            this.conectado= false;

            // Calling this twice is harmless: the second call returns false without touching the
            // connection.
            return desconectat;
        }
        //------------------------------------------------------------------------
        public MySqlDataReader consulta(string instruccion)
        {
            //Comprovar si estem connectats a la base de dades
            if (!this.getConectado()) return null;

            //Si hi havia un Datareader obert, el tanquem
            if (this.getDataReader()!= null) this.getDataReader().Close();

            //Preparar la instrucció
            MySqlCommand Consulta = new MySqlCommand();
            // A MySQL connection allows only one open reader, which is why the previous reader is
            // closed before this command runs.
            Consulta.Connection = this.getDataConnection();
            Consulta.CommandText = instruccion;

            //Executar la instrucció
            this.setDataReader(Consulta.ExecuteReader());

            //Retornar el datareader obtingut de la consulta
            return this.getDataReader();
        }
        //------------------------------------------------------------------------
        public MySqlDataReader consultaDataReader(string instruccion)
        {
            // Same reader as consulta, so it is closed by the next query on this object or by
            // desconecta.
            return this.consulta(instruccion);
        }
        //------------------------------------------------------------------------
        public long consultaScalar(string instruccion)
        {
            //Comprovar si estem connectats a la base de dades
            if (!this.getConectado()) return -1;

            //Si hi havia un Datareader obert, el tanquem
            if (this.getDataReader()!= null) this.getDataReader().Close();

            //Preparar la instrucció
            MySqlCommand Consulta = new MySqlCommand();
            // The previous reader was closed above; the command would fail while it is still open
            // on this connection.
            Consulta.Connection = this.getDataConnection();
            Consulta.CommandText = instruccion;
            
            //Executar la instrucció
            object valor = Consulta.ExecuteScalar();
            this.setScalar(valor is System.DBNull ? 0 : System.Convert.ToInt64(valor));

            // Any whole-number result, such as COUNT(*), an INT column or a SUM, is converted to
            // long; no row or NULL gives 0.
            return this.getScalar();
        }
        //------------------------------------------------------------------------
        public DataSet consultaDataSet(string instruccion)
        {
            //Comprovar si estem connectats a la base de dades
            if (!this.getConectado()) return null;

            //Si hi havia un Datareader obert, el tanquem
            if (this.getDataReader()!= null) this.getDataReader().Close();

            //Preparar l'objecte per guardar el conjunt de dades de la SELECT
            DataSet data = new DataSet();

            //Instruccio i conexió
            MySqlDataAdapter da = new MySqlDataAdapter(instruccion, this.getDataConnection());

            //Omplir l'objecte data amb la informació de la consulta
            da.Fill(data, "miDataSet");

            //Guardar l'objecte MySqlDataAdapter
            this.dataAdapter= da;
            // The adapter is kept public so callers can push grid edits back with it later; the
            // data set is also stored for getDataSet.
            this.setDataSet(data);

            //Retornar l'objecte amb la informació de la consulta
            return data;
        }
        //------------------------------------------------------------------------
        public int modificacion(string instruccion)
        {
            //Els afectats guardarà el nombre de files afectades per la modificació
            int afectados= 0;

            //Comprovar si estem connectats a la base de dades
            if (!this.getConectado()) return 0;

            //Si hi havia un Datareader obert, el tanquem
            if (this.getDataReader()!= null) this.getDataReader().Close();

            //Preparar la instrucció
            MySqlCommand Consulta = new MySqlCommand();
            Consulta.Connection = this.getDataConnection();
            Consulta.CommandText = instruccion;

            //Executar la instrucció
            afectados = Consulta.ExecuteNonQuery();

            // ExecuteNonQuery counts affected rows; 0 is also returned when not connected, so the
            // two cases look alike.
            return afectados;
        }
        //------------------------------------------------------------------------
        public string dataReaderToString(MySqlDataReader dataReader)
        {
            // An empty or null reader gives an empty string.
            string resultat="", filera="";
            //Comprovem que el reader no és null i que conté camps
            while (dataReader!=null && dataReader.Read())
            {
                // Reset for each row, though each field is appended to resultat right away.
                filera = "";
                for (int i=0; i< dataReader.FieldCount; i++)
                {
                    // Each field is wrapped in brackets, e.g. the row 1, Ana becomes "[1][Ana]".
                    filera = "["+(dataReader.IsDBNull(i) ? "" : dataReader.GetString(i))+"]";
                    resultat = resultat + filera;
                }
                // One line per row, so two rows give "[1][Ana]\n[2][Pere]\n".
                resultat+="\n"; //és la finalització de la filera
            }

            return resultat;
        }
       //------------------------------------------------------------------------
        public string toString()
        {
            // Reading consumes the stored reader, so a second call on the same result returns an
            // empty string.
            return this.dataReaderToString(this.getDataReader());
        }
 
    }//fi de classe
}
