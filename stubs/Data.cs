// Replacement of the GeneXus .NET runtime (not served by any registry here): the data stores and
// the cursor layer that runs a program's SQL on PostgreSQL through Npgsql, with only the members
// this program calls.
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      string Name { get; }
      /// <summary>The connection, opened on first use.</summary>
      NpgsqlConnection Connection { get; }
      void Close( );
   }

   public class GxDataStore : IGxDataStore
   {
      private readonly string connectionString;
      private NpgsqlConnection connection;

      public GxDataStore( string name, string connectionString )
      {
         Name = name;
         this.connectionString = connectionString;
      }

      public string Name { get; }

      public NpgsqlConnection Connection
      {
         get
         {
            if ( connection == null )
            {
               connection = new NpgsqlConnection(connectionString);
               connection.Open();
            }
            return connection;
         }
      }

      public void Close( )
      {
         connection?.Dispose();
         connection = null;
      }
   }
}

namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      private static readonly ConnectionStringSettings[] Configured = ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().Where(settings => settings.ProviderName == "Npgsql").ToArray();

      /// <summary>Registers in the context one data store for each Npgsql connection string of the settings.</summary>
      public static void LoadDataStores( IGxContext context )
      {
         foreach ( ConnectionStringSettings settings in Configured )
         {
            context.AddDataStore(new GxDataStore(settings.Name, settings.ConnectionString));
         }
      }
   }

   public enum GXType
   {
      Char,
      VarChar,
      Int16,
      Date
   }

   /// <summary>A parameter of a cursor's statement, named as in the SQL (":name").</summary>
   public class ParDef
   {
      public ParDef( string name, GXType type )
      {
         Name = name;
         Type = type;
      }

      public string Name { get; }
      public GXType Type { get; }
   }

   /// <summary>A cursor: its statement (a dynamic one comes from the helper) and its parameters.</summary>
   public class CursorDef
   {
      public CursorDef( string name, string statement, ParDef[] parameters )
      {
         Name = name;
         Statement = statement;
         Parameters = parameters;
      }

      public string Name { get; }
      public string Statement { get; }
      public ParDef[] Parameters { get; }
   }

   /// <summary>The current row's columns, numbered from 1. A null reads as "", 0 or DateTime.MinValue.</summary>
   public interface IFieldGetter
   {
      string getString( int id, int size );
      string getVarchar( int id );
      short getShort( int id );
      int getInt( int id );
      long getLong( int id );
      DateTime getGXDate( int id );
      bool wasNull( int id );
   }

   /// <summary>The SQL side of a program: its cursors, their dynamic statements and how a row fills the buffers.</summary>
   public abstract class DataStoreHelperBase
   {
      public abstract CursorDef[] getCursors( );

      public abstract void getResults( int cursor, IFieldGetter rslt, Object[] buf );

      /// <summary>
      /// The statement for these constraint values and, for each parameter, 1 when the statement
      /// does not use it. Null for a cursor whose statement is fixed.
      /// </summary>
      public virtual Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints )
      {
         return null;
      }

      protected static void AddWhere( StringBuilder whereString, string condition )
      {
         whereString.Append(whereString.Length == 0 ? " WHERE " : " and ").Append(condition);
      }
   }

   public interface IDataStoreProvider
   {
      void dynParam( int cursor, Object[] parms );
      void execute( int cursor, Object[] parms );
      short getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   /// <summary>
   /// Runs the helper's cursors on the context's Default data store. execute binds the used
   /// parameters and fetches the first row into the buffers; status 101 means no more rows.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      private readonly IGxContext context;
      private readonly DataStoreHelperBase helper;
      private readonly Object[][] buffers;
      private readonly CursorDef[] cursors;
      private readonly string[] statements;
      private readonly short[][] unusedParameters;
      private readonly NpgsqlCommand[] commands;
      private readonly RowReader[] readers;
      private readonly short[] status;

      public DataStoreProvider( IGxContext context, DataStoreHelperBase helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         statements = new string[cursors.Length];
         unusedParameters = new short[cursors.Length][];
         commands = new NpgsqlCommand[cursors.Length];
         readers = new RowReader[cursors.Length];
         status = new short[cursors.Length];
      }

      public void dynParam( int cursor, Object[] parms )
      {
         Object[] statement = helper.getDynamicStatement(cursor, context, (Object[])parms[0]);
         statements[cursor] = (string)statement[0];
         unusedParameters[cursor] = (short[])statement[1];
      }

      public void execute( int cursor, Object[] parms )
      {
         close(cursor);
         NpgsqlCommand command = context.GetDataStore("Default").Connection.CreateCommand();
         command.CommandText = statements[cursor] ?? cursors[cursor].Statement;
         ParDef[] parameters = cursors[cursor].Parameters;
         for ( int i = 0; i < parameters.Length; i++ )
         {
            if ( unusedParameters[cursor] == null || unusedParameters[cursor][i] == 0 )
            {
               command.Parameters.Add(new NpgsqlParameter(parameters[i].Name, DbType(parameters[i].Type)) { Value = parms[i] });
            }
         }
         commands[cursor] = command;
         readers[cursor] = new RowReader(command.ExecuteReader());
         readNext(cursor);
      }

      public short getStatus( int cursor )
      {
         return status[cursor];
      }

      public void readNext( int cursor )
      {
         if ( readers[cursor].Reader.Read() )
         {
            helper.getResults(cursor, readers[cursor], buffers[cursor]);
            status[cursor] = 0;
         }
         else
         {
            status[cursor] = 101;
         }
      }

      public void close( int cursor )
      {
         readers[cursor]?.Reader.Dispose();
         commands[cursor]?.Dispose();
         readers[cursor] = null;
         commands[cursor] = null;
      }

      private static NpgsqlDbType DbType( GXType type )
      {
         switch ( type )
         {
            case GXType.Int16:
               return NpgsqlDbType.Smallint;
            case GXType.Date:
               return NpgsqlDbType.Date;
            default:
               return NpgsqlDbType.Text;
         }
      }

      private class RowReader : IFieldGetter
      {
         public RowReader( NpgsqlDataReader reader )
         {
            Reader = reader;
         }

         public NpgsqlDataReader Reader { get; }

         public bool wasNull( int id )
         {
            return Reader.IsDBNull(id - 1);
         }

         public string getString( int id, int size )
         {
            return wasNull(id) ? "" : Reader.GetString(id - 1).PadRight(size);
         }

         public string getVarchar( int id )
         {
            return wasNull(id) ? "" : Reader.GetString(id - 1);
         }

         public short getShort( int id )
         {
            return wasNull(id) ? (short)0 : Reader.GetInt16(id - 1);
         }

         public int getInt( int id )
         {
            return wasNull(id) ? 0 : Reader.GetInt32(id - 1);
         }

         public long getLong( int id )
         {
            return wasNull(id) ? 0 : Reader.GetInt64(id - 1);
         }

         public DateTime getGXDate( int id )
         {
            return wasNull(id) ? DateTime.MinValue : Reader.GetDateTime(id - 1);
         }
      }
   }
}
