// Stand-in for the maker's TGMTcs library: written from its callers in this project.
namespace TGMTcs;

using System;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;

/// <summary>The SQLite database VietParking.db in the program's folder.</summary>
public class TGMTsqlite
{
    private static TGMTsqlite _instance;
    private readonly string _connectionString = new SqliteConnectionStringBuilder
    {
        DataSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VietParking.db"),
        Mode = SqliteOpenMode.ReadWrite,
        Pooling = false
    }.ToString();

    public static TGMTsqlite GetInstance()
    {
        if (_instance == null)
            _instance = new TGMTsqlite();
        return _instance;
    }

    /// <summary>Runs the query, its values bound to @p0, @p1...; null when it fails.</summary>
    public DataSet LoadData(string sqlStatement, params object[] values)
    {
        try
        {
            using var connection = new SqliteConnection(_connectionString);
            connection.Open();
            using var command = new SqliteCommand(sqlStatement, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            var table = new DataTable();
            using (var reader = command.ExecuteReader())
                table.Load(reader);
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            return null;
        }
    }
}
