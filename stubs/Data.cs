// Stand-in for the page's runtime: data layer (GeneXus.Data, GeneXus.Data.NTier, GeneXus.Cache),
// written from the page's calls: numbered cursors over SQLite through Mono.Data.Sqlite, one
// connection per request. The first write or lock-read of a request begins an immediate
// transaction. A lock-read meets another connection's lock with status 103 at once; any other
// statement waits up to five seconds for it, then fails the request with its error.
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Globalization;
using System.IO;
using GeneXus.Application;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   public class GxDataStore
   {
      SqliteConnection connection;
      bool inTransaction;

      public readonly GeneXus.Cache.SmartCacheProvider SmartCacheProvider = new GeneXus.Cache.SmartCacheProvider();

      // The database file is the DatabaseFile setting, relative to the application's folder.
      internal SqliteCommand Command( string sql, bool lockRead )
      {
         if ( connection == null )
         {
            connection = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DatabaseFile"]));
            connection.Open();
         }
         SqliteCommand command = connection.CreateCommand();
         command.CommandText = sql;
         command.CommandTimeout = lockRead ? 0 : 5;
         return command;
      }

      internal void BeginWork( bool lockRead )
      {
         if ( ! inTransaction )
         {
            Command("BEGIN IMMEDIATE", lockRead).ExecuteNonQuery();
            inTransaction = true;
         }
      }

      // COMMIT or ROLLBACK, when a transaction was begun.
      internal void End( string sql )
      {
         if ( inTransaction )
         {
            inTransaction = false;
            Command(sql, false).ExecuteNonQuery();
         }
      }

      internal void Close( )
      {
         if ( connection != null )
         {
            connection.Dispose();
         }
         connection = null;
         inTransaction = false;
      }
   }
}

namespace GeneXus.Cache
{
   public class SmartCacheProvider
   {
      static readonly ConcurrentDictionary<string, DateTime> updated = new ConcurrentDictionary<string, DateTime>();

      // Records when the table last changed.
      public void SetUpdated( string table )
      {
         updated[table] = DateTime.UtcNow;
      }
   }
}

namespace GeneXus.Data.NTier
{
   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      short getStatus( int cursor );
      void close( int cursor );
   }

   // A cursor's SQL with ? for each parameter; a lock-read reads inside the request's transaction.
   public class Cursor
   {
      public readonly string Sql;
      public readonly bool LockRead;

      public Cursor( string sql ) : this(sql, false)
      {
      }

      public Cursor( string sql, bool lockRead )
      {
         Sql = sql;
         LockRead = lockRead;
      }
   }

   public interface IDataStoreHelper
   {
      Cursor[] getCursors( );
   }

   // Status: 101 no row or end of rows, 1 duplicate key, 103 locked (lock-reads), 0 otherwise.
   // A select's columns fill that cursor's buffers (one-element arrays) in order.
   public class DataStoreProvider : IDataStoreProvider
   {
      readonly GxDataStore dataStore;
      readonly Cursor[] cursors;
      readonly Object[][] buffers;
      readonly SqliteDataReader[] readers;
      readonly short[] status;

      public DataStoreProvider( GxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         dataStore = context.DataStore;
         cursors = helper.getCursors();
         this.buffers = buffers;
         readers = new SqliteDataReader[cursors.Length];
         status = new short[cursors.Length];
      }

      public void execute( int cursor, Object[] parms )
      {
         close(cursor);
         Cursor c = cursors[cursor];
         bool select = c.Sql.StartsWith("SELECT", StringComparison.Ordinal);
         status[cursor] = 0;
         try
         {
            if ( c.LockRead || ! select )
            {
               dataStore.BeginWork(c.LockRead);
            }
            SqliteCommand command = dataStore.Command(c.Sql, c.LockRead);
            foreach ( Object parm in parms )
            {
               // Dates are kept as yyyy-MM-dd and amounts as exact text.
               Object value = parm is DateTime ? ((DateTime)parm).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : parm is decimal ? ((decimal)parm).ToString(CultureInfo.InvariantCulture) : parm;
               command.Parameters.Add(new SqliteParameter { Value = value });
            }
            if ( select )
            {
               readers[cursor] = command.ExecuteReader();
               readNext(cursor);
            }
            else
            {
               command.ExecuteNonQuery();
            }
         }
         catch ( SqliteException e ) when ( e.ErrorCode == SQLiteErrorCode.Constraint )
         {
            status[cursor] = 1;
         }
         catch ( SqliteException e ) when ( c.LockRead && ( e.ErrorCode == SQLiteErrorCode.Busy || e.ErrorCode == SQLiteErrorCode.Locked ) )
         {
            status[cursor] = 103;
         }
      }

      public void readNext( int cursor )
      {
         SqliteDataReader reader = readers[cursor];
         if ( ! reader.Read() )
         {
            status[cursor] = 101;
            return;
         }
         for ( int i = 0 ; i < buffers[cursor].Length ; i++ )
         {
            Array buffer = (Array)buffers[cursor][i];
            buffer.SetValue(Convert.ChangeType(reader.GetValue(i), buffer.GetType().GetElementType(), CultureInfo.InvariantCulture), 0);
         }
      }

      public short getStatus( int cursor )
      {
         return status[cursor];
      }

      // A cursor never opened closes quietly; the status is kept.
      public void close( int cursor )
      {
         if ( readers[cursor] != null )
         {
            readers[cursor].Dispose();
            readers[cursor] = null;
         }
      }
   }
}
