// Stand-in for the GeneXus .NET runtime (GxClasses): data stores on PostgreSQL through Npgsql,
// the cursor provider that runs a helper's statements, and the connection settings.
using System;
using System.Collections.Generic;
using System.Configuration;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using Npgsql;

namespace GeneXus.Configuration
{
   // Reads the application settings of web.config (Connection-<store>-<item> for each data store).
   public class Config
   {
      public static string GetValueOf( string key, string defaultValue )
      {
         return ConfigurationManager.AppSettings[key] ?? defaultValue;
      }
   }
}

namespace GeneXus.Cache
{
   // Remembers when each table was last written, so that cached query results can be refused.
   public class SmartCacheProvider
   {
      static readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>();

      public void SetUpdated( string table )
      {
         lock ( updated )
            updated[table] = DateTime.UtcNow;
      }
   }
}

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      SmartCacheProvider SmartCacheProvider { get; }
   }

   public enum GXType { Int16, Int32, Int64, Number, Char, VarChar, Date, DateTime }
}

namespace GeneXus.Data.ADO
{
   // One data store: a PostgreSQL connection and the transaction that Commit or Rollback ends.
   public class GxDataStore : IGxDataStore
   {
      readonly string name;
      NpgsqlConnection connection;
      NpgsqlTransaction transaction;

      public GxDataStore( string name )
      {
         this.name = name;
         SmartCacheProvider = new SmartCacheProvider();
      }

      public SmartCacheProvider SmartCacheProvider { get; private set; }

      string Setting( string item, string defaultValue )
      {
         return Config.GetValueOf( "Connection-" + name + "-" + item, defaultValue);
      }

      public NpgsqlCommand Command( string sql )
      {
         if ( connection == null )
         {
            connection = new NpgsqlConnection( string.Format( "Host={0};Port={1};Database={2};Username={3};Password={4}",
               Setting( "Datasource", "localhost"), Setting( "Port", "5432"), Setting( "DB", ""), Setting( "User", ""), Setting( "Password", "")));
            connection.Open();
         }
         if ( transaction == null )
            transaction = connection.BeginTransaction();
         return new NpgsqlCommand( sql, connection, transaction);
      }

      public void Commit( )
      {
         if ( transaction != null )
            transaction.Commit();
         transaction = null;
      }

      public void Rollback( )
      {
         if ( transaction != null )
            transaction.Rollback();
         transaction = null;
      }

      public void Close( )
      {
         Rollback();
         if ( connection != null )
            connection.Close();
         connection = null;
      }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   // Reads the columns of one fetched row, numbered from 1; a null reads as the empty value.
   public class GXFieldGetter : IFieldGetter
   {
      readonly object[] row;

      public GXFieldGetter( object[] row )
      {
         this.row = row;
      }

      object Value( int column )
      {
         return row[column - 1] is DBNull ? null : row[column - 1];
      }

      public bool wasNull( int column )
      {
         return Value( column) == null;
      }

      public string getVarchar( int column )
      {
         return Convert.ToString( Value( column)) ?? "";
      }

      public string getString( int column, int length )
      {
         return getVarchar( column);
      }

      public short getShort( int column )
      {
         return Convert.ToInt16( Value( column));
      }

      public int getInt( int column )
      {
         return Convert.ToInt32( Value( column));
      }

      public long getLong( int column )
      {
         return Convert.ToInt64( Value( column));
      }

      public decimal getDecimal( int column )
      {
         return Convert.ToDecimal( Value( column));
      }

      public DateTime getGXDate( int column )
      {
         return getGXDateTime( column).Date;
      }

      public DateTime getGXDateTime( int column )
      {
         // The page's date-times hold whole seconds.
         return Value( column) == null ? DateTime.MinValue : new DateTime( ((DateTime)Value( column)).Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);
      }
   }
}

namespace GeneXus.Data.NTier
{
   public interface IFieldGetter
   {
      bool wasNull( int column );
      string getVarchar( int column );
      string getString( int column, int length );
      short getShort( int column );
      int getInt( int column );
      long getLong( int column );
      decimal getDecimal( int column );
      DateTime getGXDate( int column );
      DateTime getGXDateTime( int column );
   }

   public interface IDataStoreHelper
   {
      Cursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      string getDataStoreName( );
   }

   public abstract class DataStoreHelperBase
   {
      public virtual string getDataStoreName( )
      {
         return "Default";
      }
   }

   public class ParDef
   {
      public readonly string Name;
      public bool Nullable;

      /// <summary>
      /// This stub keeps only the name and ignores type, length and decimals, whereas the runtime
      /// uses them to type and size each database parameter.
      /// </summary>
      public ParDef( string name, GXType type, int length, int decimals )
      {
         Name = name;
      }
   }

   public class CursorDef
   {
      public readonly string Name;
      public readonly string Sql;
      public readonly Object[] Parms;

      public CursorDef( string name, string sql, Object[] parms )
      {
         Name = name;
         Sql = sql;
         Parms = parms;
      }
   }

   public abstract class Cursor
   {
      public readonly CursorDef Def;
      public int Status;
      public List<object[]> Rows;
      public int Row;

      protected Cursor( CursorDef def )
      {
         Def = def;
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base( def) { }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base( def) { }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
   }

   // Runs the cursors of a helper: status 0 on a row, 101 at the end of the data,
   // 1 for a duplicate key and 103 for a row that another transaction has locked.
   public class DataStoreProvider : IDataStoreProvider
   {
      readonly GxContext context;
      readonly IDataStoreHelper helper;
      readonly Object[][] buffers;
      readonly Cursor[] cursors;

      public DataStoreProvider( GxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
      }

      public void execute( int cursor )
      {
         execute( cursor, new Object[0]);
      }

      public void execute( int cursor, Object[] parms )
      {
         Cursor c = cursors[cursor];
         GxDataStore store = (GxDataStore)context.GetDataStore( helper.getDataStoreName());
         using ( NpgsqlCommand command = store.Command( c.Def.Sql) )
         {
            int i = 0;
            foreach ( ParDef parm in c.Def.Parms )
            {
               bool isNull = parm.Nullable && (bool)parms[i++];
               object value = parms[i++];
               command.Parameters.AddWithValue( parm.Name, isNull ? DBNull.Value : value);
            }
            try
            {
               c.Status = 0;
               c.Rows = new List<object[]>();
               c.Row = -1;
               if ( c is ForEachCursor )
               {
                  using ( NpgsqlDataReader reader = command.ExecuteReader() )
                     while ( reader.Read() )
                     {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues( row);
                        c.Rows.Add( row);
                     }
                  readNext( cursor);
               }
               else
                  command.ExecuteNonQuery();
            }
            catch ( PostgresException e ) when ( e.SqlState == "23505" || e.SqlState == "55P03" )
            {
               c.Status = e.SqlState == "23505" ? 1 : 103;
            }
         }
      }

      public void readNext( int cursor )
      {
         Cursor c = cursors[cursor];
         c.Row++;
         c.Status = c.Row < c.Rows.Count ? 0 : 101;
         if ( c.Status == 0 )
            helper.getResults( cursor, new GXFieldGetter( c.Rows[c.Row]), buffers[cursor]);
      }

      public int getStatus( int cursor )
      {
         return cursors[cursor].Status;
      }

      public void close( int cursor )
      {
         cursors[cursor].Rows = null;
      }
   }
}
