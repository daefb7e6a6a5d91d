// Stand-in for the GeneXus runtime (GXProcedure, GxContext and the rest), which is its maker's
// and not served here: only the members that src/modules/agam_references.cs calls.
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Reorg {
}

namespace GeneXus.Http {
   public enum GAMSecurityLevel
   {
      SecurityLow
   }

}

namespace GeneXus.Application {
   public interface IGxContext
   {
      short Gx_err { get; set; }
      short wjLocDisableFrm { get; set; }
      string wjLoc { get; set; }
      void SetDefaultTheme( string theme, bool isDSO );
      void SetSubmitInitialConfig( IGxContext context );
      void CloseConnections( );
   }

   public class GxContext : IGxContext
   {
      public short Gx_err { get; set; }
      public short wjLocDisableFrm { get; set; }
      public string wjLoc { get; set; }
      public void SetDefaultTheme( string theme, bool isDSO )
      {
      }

      public void SetSubmitInitialConfig( IGxContext context )
      {
      }

      public void CloseConnections( )
      {
      }

   }

}

namespace GeneXus.Procedure {
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;
      protected abstract bool IntegratedSecurityEnabled { get; }
      protected abstract GAMSecurityLevel IntegratedSecurityLevel { get; }
      public abstract void initialize( );

      public abstract void cleanup( );

      protected void Submit( WaitCallback callback, object state )
      {
         ThreadPool.QueueUserWorkItem( callback, state );
      }

      protected string formatLink( string link )
      {
         return link;
      }

      protected void CallWebObject( string url )
      {
         context.wjLoc = url;
      }

      protected void ExitApp( )
      {
         if ( IsMain )
         {
            Console.WriteLine( context.wjLoc );
         }
      }

   }

}

namespace GeneXus.Data.NTier {
   public class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
      }

   }

}

namespace GeneXus.Configuration {
   public class Config
   {
      public static void ParseArgs( ref string[] args )
      {
      }

   }

}

namespace GeneXus.Utils {
   public class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine( source + ": " + e );
      }

   }

}

namespace GX {
   public class GXRuntime
   {
      public static int ExitCode;
   }

}
