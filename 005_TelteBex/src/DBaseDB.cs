/*
 * Opens an OLE DB connection through the Jet provider to a folder of dBase 5.0 tables, and runs
 * SQL through one command object that every call reuses. The connection opens in the constructor
 * and stays open until Dispose closes it. Each call overwrites the command text before it
 * executes.
 */
using System;
using System.Data.OleDb;

namespace TelteBex
{
    internal class DBaseDB : IDisposable
    {
        private readonly OleDbConnection connection;
        private readonly OleDbCommand command;

        public DBaseDB(String path)
        {
            // Adds a trailing backslash if it is missing, so "C:\data" becomes "C:\data\" before
            // it goes into Data Source.
            if (!path.EndsWith("\\")) path += "\\";
            connection = new OleDbConnection(
                "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Persist Security Info=False;Extended Properties=dBase 5.0");
            connection.Open();
            command = connection.CreateCommand();
        }

        public void SQLCommand(String sqlCommand)
        {
            command.CommandText = sqlCommand;
            command.ExecuteNonQuery();
        }

        public void SQLCommand(String sqlCommand, OleDbParameter[] parameters)
        {
            command.CommandText = sqlCommand;
            // Clears the parameters from earlier calls before adding the new ones, so only this
            // call's array is bound to the shared command.
            command.Parameters.Clear();
            for (int i = 0; i < parameters.Length; i++)
            {
                command.Parameters.Add(parameters[i]);
            }
            command.ExecuteNonQuery();
        }

        public OleDbDataReader SQLCommandWithOutput(String sqlCommand)
        {
            command.CommandText = sqlCommand;
            return command.ExecuteReader();
        }

        public void Dispose()
        {
            if (connection != null)
                connection.Close();
        }
    }
}
