/*
 * Checks that an uncaught exception on a Java thread reaches a crash listener registered through
 * CrashCatcher. It also checks that unregistering hands crashes back to the previously installed
 * default handler, and that crash details are read from a throwable and its causes. CrashWith is
 * the shared path: it saves the default handler, registers the listener, and runs and joins a
 * throwing thread. It then unregisters the listener and restores the saved handler, so each test
 * leaves the process handler as it found it.
 */
using System;
using System.Collections.Generic;
using EvnoVia;
using EvnoVia.Crash;
using Xunit;

namespace Tests
{
	/// <summary>These tests change the process-wide default uncaught-exception handler and put it back.</summary>
	[Collection ("crash")]
	public class CrashTests
	{
		sealed class Listener : Java.Lang.Object, ICrashListener
		{
			/// <summary>
			/// Each crash heard is kept with its thread and timestamp, so a test can assert that
			/// exactly one arrived.
			/// </summary>
			public readonly List<(Java.Lang.Thread thread, Java.Lang.Throwable throwable, long timestamp)> Crashes = new List<(Java.Lang.Thread, Java.Lang.Throwable, long)> ();
			public void NotifyCrash (Java.Lang.Thread p0, Java.Lang.Throwable p1, long p2) => Crashes.Add ((p0, p1, p2));
		}

		sealed class Reporter : CrashReporter
		{
			public Java.Lang.Throwable Heard;
			public CrashSegment Reported;
			public Reporter () : base (null) { }

			public override void NotifyCrash (Java.Lang.Thread p0, Java.Lang.Throwable p1, long p2)
			{
				Heard = p1;
				base.NotifyCrash (p0, p1, p2);
			}

			/// <summary>
			/// Overriding WrapCrashEvent keeps the built CrashSegment on the instance instead of
			/// passing it on, so the test can see that base.NotifyCrash produced one.
			/// </summary>
			protected override void WrapCrashEvent (CrashSegment p0) => Reported = p0;
		}

		sealed class PriorHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
		{
			public Java.Lang.Throwable Heard;
			/// <summary>
			/// Stands in for the default handler installed before registration, recording the
			/// throwable it was given.
			/// </summary>
			public void UncaughtException (Java.Lang.Thread t, Java.Lang.Throwable e) => Heard = e;
		}

		/// <summary>Runs a Java thread that throws, with the listener registered (and unregistered again when asked first).</summary>
		static Java.Lang.Thread CrashWith (ICrashListener listener, Java.Lang.Throwable throwable, bool unregisterFirst = false)
		{
			var before = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
			CrashCatcher.RegisterUncaughtExceptionHandler (listener);
			try {
				if (unregisterFirst)
					CrashCatcher.UnregisterUncaughtExceptionHandler (listener);
				var thread = new Java.Lang.Thread (() => throw throwable, "worker");
				thread.Start ();
				// Join waits for the thread to die, so the handler has run before the finally
				// block unregisters the listener.
				thread.Join ();
				return thread;
			} finally {
				CrashCatcher.UnregisterUncaughtExceptionHandler (listener);
				// The saved handler is restored after unregistering, whatever registration put in
				// its place.
				Java.Lang.Thread.DefaultUncaughtExceptionHandler = before;
			}
		}

		static long Now () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		[Fact]
		public void AnUncaughtExceptionReachesTheAppsListener ()
		{
			var listener = new Listener ();
			var crash = new Java.Lang.RuntimeException ("checkout failed");
			long start = Now ();
			var thread = CrashWith (listener, crash);

			var (heardThread, heardCrash, timestamp) = Assert.Single (listener.Crashes);
			Assert.Same (thread, heardThread);
			Assert.Same (crash, heardCrash);
			Assert.Equal ("checkout failed", heardCrash.Message);
			// The timestamp is in Unix milliseconds and lies between the times taken before and
			// after the crash.
			Assert.InRange (timestamp, start, Now ());
		}

		[Fact]
		public void AnUncaughtExceptionReachesACrashReporterSubclassWhichReportsIt ()
		{
			var reporter = new Reporter ();
			CrashWith (reporter, new Java.Lang.IllegalStateException ("cart is empty"));

			Assert.Equal ("cart is empty", reporter.Heard.Message);
			Assert.NotNull (reporter.Reported);
		}

		[Fact]
		public void AnUnregisteredListenerHearsNothingAndThePriorHandlerIsBack ()
		{
			var prior = new PriorHandler ();
			var before = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
			Java.Lang.Thread.DefaultUncaughtExceptionHandler = prior;
			try {
				var listener = new Listener ();
				var crash = new Java.Lang.RuntimeException ("late");
				CrashWith (listener, crash, unregisterFirst: true);

				Assert.Empty (listener.Crashes);
				// After unregistering, CrashCatcher reports it is not registered and the prior
				// handler is the default again, and that handler, not the listener, gets the
				// crash.
				Assert.False (CrashCatcher.Registered);
				Assert.Same (prior, Java.Lang.Thread.DefaultUncaughtExceptionHandler);
				Assert.Same (crash, prior.Heard);
			} finally {
				Java.Lang.Thread.DefaultUncaughtExceptionHandler = before;
			}
		}

		[Fact]
		public void ARegisteredListenerHearsFirstThenThePriorHandler ()
		{
			var prior = new PriorHandler ();
			var before = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
			Java.Lang.Thread.DefaultUncaughtExceptionHandler = prior;
			try {
				var listener = new Listener ();
				var crash = new Java.Lang.RuntimeException ("both");
				CrashWith (listener, crash);

				Assert.Same (crash, Assert.Single (listener.Crashes).throwable);
				// A registered listener does not swallow the crash: the prior handler hears it
				// too.
				Assert.Same (crash, prior.Heard);
			} finally {
				Java.Lang.Thread.DefaultUncaughtExceptionHandler = before;
			}
		}

		[Fact]
		public void CrashDetailsComeFromTheThrowableAndItsCauses ()
		{
			Java.Lang.Throwable crash;
			try {
				// Throwing and catching fills in the stack trace that CrashProcessor formats.
				throw new Java.Lang.RuntimeException ("payment declined", new Java.Lang.IllegalArgumentException ("card expired"));
			} catch (Java.Lang.Throwable e) {
				crash = e;
			}
			var details = new CrashProcessor (crash);

			Assert.Equal ("java.lang.RuntimeException", details.ExClassName);
			Assert.Equal ("payment declined", details.Reason);
			// StackTrace starts with "class: message" and a tab-indented frame and ends with the
			// cause line; ShortStackTrace has the same start but leaves out causes.
			Assert.StartsWith ("java.lang.RuntimeException: payment declined\n\tat ", details.StackTrace);
			Assert.EndsWith ("\nCaused by: java.lang.IllegalArgumentException: card expired", details.StackTrace);
			Assert.DoesNotContain ("Caused by", details.ShortStackTrace);
			Assert.StartsWith ("java.lang.RuntimeException: payment declined\n\tat ", details.ShortStackTrace);
		}
	}
}
