/*
 * Runs a procedure that calls a fixed sequence of web objects by formatted link, setting a context
 * flag after each call. It then releases cursors, closes connections if it owns its context, and
 * exits. Main parses the configuration arguments and runs an instance built with a fresh context.
 * executeSubmit builds a separate instance that takes the submit configuration from the current
 * context and hands it to Submit. Both paths call initialize before executePrivate.
 */
using System;
using GeneXus;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Security.Backend {
   public class agam_references : GXProcedure
   {
      /// <summary>
      /// Exceptions are written to the event log and rethrown, so the caller still sees the
      /// failure.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            agam_references program = new agam_references();
            return program.executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      public int executeCmdLine( string[] args )
      {
         this.execute();
         // The exit code is read from runtime-wide state after execute finishes, since
         // executePrivate returns nothing.
         return GX.GXRuntime.ExitCode;
      }

      protected override bool IntegratedSecurityEnabled
      {
         get { return true; }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get { return GAMSecurityLevel.SecurityLow; }
      }

      /// <summary>
      /// A standalone instance creates and owns its context, so IsMain is true and cleanup will
      /// close its connections.
      /// </summary>
      public agam_references( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GAMDesignSystem", true);
      }

      /// <summary>
      /// Uses the caller's context, so IsMain is false and cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public agam_references( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         agam_references objagam_references;
         objagam_references = new agam_references();
         // The submit configuration is copied before initialize, so the new instance runs with the
         // submitting context's settings.
         objagam_references.context.SetSubmitInitialConfig(context);
         objagam_references.initialize();
         Submit( executePrivateCatch,objagam_references);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((agam_references)stateInfo).executePrivate();
         }
         catch (Exception ex)
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", ex);
            throw;
         }
      }

      void executePrivate( )
      {
         // Every link call is followed by setting wjLocDisableFrm to 1, and the calls run in the
         // order listed.
         CallWebObject(formatLink("gam_dashboard.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_wwapplications.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_wwauthtypes.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_wwconnections.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_wweventsubscriptions.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_wwrepositories.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_changerepository.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_gamconfiguration.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_repositoryconfiguration.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_wwroles.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_wwsecuritypolicies.aspx")) ;
         context.wjLocDisableFrm = 1;
         CallWebObject(formatLink("gam_wwusers.aspx")) ;
         context.wjLocDisableFrm = 1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the instance that created its context closes the connections, because a shared
         // context belongs to the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // Clears the error code so that a reused context does not carry an earlier error into
         // this run.
         context.Gx_err = 0;
      }

   }

}
