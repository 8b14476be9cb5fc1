using System;
using MySql.Data.MySqlClient;

namespace ado_net {
    /// <summary>
    /// Console entry point: lists every row of personas as DNI and Usuario, then waits for a key so
    /// the window stays open.
    /// </summary>
    class Program {
        static void Main(string[] args) {
            try {
                // Connect to MySQL database biblioteca using on the computer that is hosting
                // with user id root
                // with no password
                MySqlConnection connection = new MySqlConnection("datasource=localhost;database=biblioteca;uid=root");
                // Open throws if the server is unreachable or login fails; the catch below prints
                // the message and still waits for a key.
                connection.Open();

                // Create a command for the SELECT statement to be executed
                MySqlCommand cmdSelect = new MySqlCommand();

                // Associate this command with the connection
                cmdSelect.Connection = connection;

                // Assign a SELECT statement that retrieves the DNI and Usuario 
                // columns from the personas table
                cmdSelect.CommandText = "select DNI, Usuario from personas";

                System.Console.WriteLine("About to execute: "
                    + cmdSelect.CommandText);

                // Execute the select statement
                MySqlDataReader dataReader = cmdSelect.ExecuteReader();

                // Read the results of the query and display from each row the 
                // values in the DNI and Usuario
                while (dataReader.Read()) {
                    // GetString throws on a NULL column value, so one NULL DNI or Usuario ends the
                    // listing at that row and jumps to the error message.
                    string dni = dataReader.GetString(0);
                    string persona = dataReader.GetString(1);
                    System.Console.WriteLine("DNI  {0} Persona {1}",
                         dni, persona);
                }
                // Close the reader
                dataReader.Close();

                // close the connection to the database
                connection.Close();

                // Pause only after the reader and connection are closed.
                System.Console.ReadKey();

            } catch (Exception e) {
                System.Console.WriteLine("An error occurred accessing the database: " + e.Message);
                System.Console.ReadKey();
            }
        }
    }
}
