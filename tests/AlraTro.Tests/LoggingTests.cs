using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace AlraTro.Tests
{
    /// <summary>
    /// A Unity script, as users derive it from the component helpers.
    /// </summary>
    public class Player : RDBaseDll
    {
        public void Jump()
        {
            printem("x");
        }
    }

    /// <summary>
    /// Each job through both helper classes; one class, since the console is global.
    /// </summary>
    public class LoggingTests
    {
        /// <summary>
        /// xUnit builds a fresh LoggingTests for each test, so these instances are never shared
        /// between tests.
        /// </summary>
        private readonly Player player = new Player();
        private readonly RDClassDll plain = new RDClassDll();

        /// <summary>
        /// Returns a two-element array: index 0 holds what went to standard output and index 1 what
        /// went to standard error.
        /// </summary>
        private static string[] Capture(Action action)
        {
            var output = new StringWriter();
            var error = new StringWriter();
            TextWriter oldOutput = Console.Out, oldError = Console.Error;
            Console.SetOut(output);
            Console.SetError(error);
            try
            {
                action();
            }
            finally
            {
                // Restoring in finally keeps the console redirected to nothing stale when an
                // assertion-causing action throws.
                Console.SetOut(oldOutput);
                Console.SetError(oldError);
            }
            return new[] { output.ToString(), error.ToString() };
        }

        [Fact]
        public void MessageGoesToStandardOutput()
        {
            Application.isEditor = true;
            var logged = Capture(() =>
            {
                player.printe("a");
                RDBaseDll.printes("b");
                plain.printe("c");
                RDClassDll.printes("d");
            });
            Assert.Equal("a\nb\nc\nd\n", logged[0]);
            Assert.Equal("", logged[1]);
        }

        [Fact]
        public void WarningGoesToStandardError()
        {
            Application.isEditor = true;
            var logged = Capture(() =>
            {
                player.printw("a");
                RDBaseDll.printesw("b");
                plain.printw("c");
                RDClassDll.printesw("d");
            });
            Assert.Equal("", logged[0]);
            Assert.Equal("a\nb\nc\nd\n", logged[1]);
        }

        [Fact]
        public void FrameCounterPrefixesMessage()
        {
            Application.isEditor = true;
            Time.frameCount = 120;
            var logged = Capture(() =>
            {
                player.printe_frame("jump");
                plain.printe_frame("jump");
            });
            // With the frame counter at 120, each message comes out prefixed as "120 -> ".
            Assert.Equal("120 -> jump\n120 -> jump\n", logged[0]);
        }

        [Fact]
        public void FormattedMessageFillsPlaceholdersOrThrows()
        {
            Application.isEditor = true;
            var logged = Capture(() =>
            {
                player.printef("{0} of {1}", 1, 2);
                plain.printef("{0} of {1}", 1, 2);
            });
            Assert.Equal("1 of 2\n1 of 2\n", logged[0]);
            // "{1}" asks for a second argument when only one is given, so formatting throws; this
            // runs outside Capture.
            Assert.Throws<FormatException>(() => player.printef("{1}", 1));
            Assert.Throws<FormatException>(() => plain.printef("{1}", 1));
        }

        [Fact]
        public void CallerNamePrefixesMessage()
        {
            Application.isEditor = true;
            var logged = Capture(() =>
            {
                player.Jump();
                CallPlain();
            });
            // The prefix names the calling class and method, here Player.Jump for the instance
            // helper and LoggingTests.CallPlain for the static one.
            Assert.Equal("Player.Jump() -> x\nLoggingTests.CallPlain() -> x\n", logged[0]);
        }

        /// <summary>
        /// A named method gives the static call a fixed caller instead of the test's lambda.
        /// </summary>
        private static void CallPlain()
        {
            RDClassDll.printem("x");
        }

        [Fact]
        public void OutsideEditorNothingIsLogged()
        {
            Application.isEditor = false;
            var logged = Capture(() =>
            {
                player.printe("a");
                player.printw("b");
                plain.printe("c");
                plain.printw("d");
            });
            // Reset before the assertion so a failure cannot leave the flag off for later tests.
            Application.isEditor = true;
            Assert.Equal("", logged[0] + logged[1]);
        }
    }
}
