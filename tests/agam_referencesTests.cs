/*
 * xUnit tests that run agam_references three ways (through Main, with a context the caller owns,
 * and submitted to the thread pool) and check that each ends with a redirect to gam_wwusers.aspx.
 */
using System;
using System.IO;
using System.Threading;
using GeneXus.Application;
using Xunit;
namespace GeneXus.Security.Backend {
   public class agam_referencesTests
   {
      StringWriter output = new StringWriter( );

      public agam_referencesTests( )
      {
         // xUnit builds a new instance for each fact, so each test captures its own console
         // output; the stubbed ExitApp prints wjLoc there only when the procedure runs as main.
         Console.SetOut( output );
      }

      [Fact]
      public void MainRedirectsToUsers( )
      {
         Assert.Equal( 0, agam_references.Main( new string[] {} ) );
         Assert.Equal( "gam_wwusers.aspx" + Environment.NewLine, output.ToString( ) );
      }

      [Fact]
      public void CalledLeavesRedirectInCallersContext( )
      {
         GxContext context = new GxContext( );
         new agam_references( context ).execute( );
         Assert.Equal( "gam_wwusers.aspx", context.wjLoc );
         Assert.Equal( 1, context.wjLocDisableFrm );
         // Empty output shows that the called path leaves the redirect in the caller's context and
         // does not print it.
         Assert.Equal( "", output.ToString( ) );
      }

      [Fact]
      public void SubmitRedirectsToUsersInBackground( )
      {
         new agam_references( new GxContext( ) ).executeSubmit( );
         // The submitted work runs on a pool thread, so this waits up to ten seconds for a
         // finished line before asserting.
         SpinWait.SpinUntil( ( ) => output.ToString( ).EndsWith( Environment.NewLine ), 10000 );
         Assert.Equal( "gam_wwusers.aspx" + Environment.NewLine, output.ToString( ) );
      }

   }

}
