/*
 * All tests share one database file beside the test binaries, so the assembly attribute runs them
 * one at a time.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VietParking.Tests;

/// <summary>Makes the program's database anew from src/SQL/schema.sql, then runs the given inserts.</summary>
static class TestDatabase
{
    public static void Create(string inserts)
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        string path = Path.Combine(folder, "VietParking.db");
        File.Delete(path);
        // Pooling is off so that disposing really closes the file and the next Create can delete
        // it.
        using var connection = new SqliteConnection("Data Source=" + path + ";Pooling=False");
        connection.Open();
        using var command = new SqliteCommand(File.ReadAllText(Path.Combine(folder, "SQL", "schema.sql")) + inserts, connection);
        command.ExecuteNonQuery();
    }
}
