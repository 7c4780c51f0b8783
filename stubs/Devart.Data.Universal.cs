// Stand-in for Devart.Data.Universal (dotConnect Universal), which no registry here serves.
// Only the members that calvitec.desktop calls; the work is handed on to Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace Devart.Data.Universal
{
    /// <summary>Database errors, raised in place of the provider's own.</summary>
    public class UniException : DbException
    {
        public UniException(Exception inner) : base(inner.Message, inner)
        {
        }
    }

    /// <summary>
    /// Takes "Provider=SQLite;Data Source=…;…": the provider part is dropped and backslashes in
    /// the data source become the platform's separator.
    /// </summary>
    public class UniConnection
    {
        internal readonly SqliteConnection Connection;

        public UniConnection(string connectionString)
        {
            var parts = new List<string>();
            foreach (var part in connectionString.Split(';'))
            {
                // Whatever provider this part names is dropped, so every connection goes to
                // SQLite; dotConnect Universal instead picks its underlying provider from this
                // value.
                if (part.StartsWith("Provider=", StringComparison.OrdinalIgnoreCase)) continue;
                parts.Add(part.StartsWith("Data Source=", StringComparison.OrdinalIgnoreCase) ? part.Replace('\\', Path.DirectorySeparatorChar) : part);
            }
            Connection = new SqliteConnection(string.Join(";", parts));
        }

        public void Open()
        {
            UniCommand.Run(() => { Connection.Open(); return 0; });
        }

        public void Close()
        {
            Connection.Close();
        }

        public UniCommand CreateCommand()
        {
            return new UniCommand("", this);
        }
    }

    public class UniCommand : IDisposable
    {
        private readonly SqliteCommand _command;

        public UniCommand(string commandText, UniConnection connection)
        {
            _command = new SqliteCommand(commandText, connection.Connection);
            Parameters = new UniParameterCollection(_command);
        }

        public string CommandText
        {
            get { return _command.CommandText; }
            set { _command.CommandText = value; }
        }

        public UniParameterCollection Parameters { get; }

        public int ExecuteNonQuery()
        {
            return Run(_command.ExecuteNonQuery);
        }

        public object ExecuteScalar()
        {
            return Run(_command.ExecuteScalar);
        }

        public UniDataReader ExecuteReader()
        {
            return new UniDataReader(Run(_command.ExecuteReader));
        }

        public void Dispose()
        {
            _command.Dispose();
        }

        internal static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException ex)
            {
                throw new UniException(ex);
            }
        }
    }

    /// <summary>Parameters are named as in the SQL text (":Name"), without the colon.</summary>
    public class UniParameterCollection
    {
        private readonly SqliteCommand _command;

        internal UniParameterCollection(SqliteCommand command)
        {
            _command = command;
        }

        public void Add(string parameterName, object value)
        {
            _command.Parameters.Add(new SqliteParameter(parameterName, value));
        }
    }

    public class UniDataReader
    {
        private readonly SqliteDataReader _reader;

        internal UniDataReader(SqliteDataReader reader)
        {
            _reader = reader;
        }

        public bool Read()
        {
            return UniCommand.Run(_reader.Read);
        }

        public int GetOrdinal(string name)
        {
            return _reader.GetOrdinal(name);
        }

        public long GetInt64(int i)
        {
            return _reader.GetInt64(i);
        }

        public string GetString(int i)
        {
            return _reader.GetString(i);
        }

        public UniBlob GetUniBlob(int i)
        {
            return new UniBlob(_reader.IsDBNull(i) ? null : (byte[])_reader.GetValue(i));
        }

        public void Close()
        {
            _reader.Close();
        }
    }

    /// <summary>A blob column's value; IsNull for a NULL column.</summary>
    public class UniBlob
    {
        private readonly byte[] _data;

        public UniBlob(byte[] data)
        {
            _data = data;
        }

        public bool IsNull
        {
            get { return _data == null; }
        }

        public long Length
        {
            get { return _data == null ? 0 : _data.Length; }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            count = Math.Min(count, (int)Length);
            Array.Copy(_data, 0, buffer, offset, count);
            return count;
        }
    }
}
