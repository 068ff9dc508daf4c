/*
 * Links two pseudo-terminals, COM1 and terminal, with socat, runs Program.Main on a background
 * thread and checks what reaches each side. The console goes to a synchronized writer before Main
 * starts, so lines the display stubs print from that thread are captured.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace BrainUART.Tests
{
    public class ProgramTests
    {
        [Fact]
        public async Task MainShowsThePortSettingsAndSendsTheCounterOverCom1()
        {
            // Clearing leftover links lets the wait loop see only this run's.
            File.Delete("COM1");
            File.Delete("terminal");
            // socat stands in for the RS232 click; it is stopped once this test host has gone.
            ProcessStartInfo line = new ProcessStartInfo("sh", "-c \"socat pty,raw,echo=0,link=COM1 pty,raw,echo=0,link=terminal & read _; kill $!\"");
            line.RedirectStandardInput = true;
            Process.Start(line);
            // Polls for both links for at most 50 × 100 ms, about five seconds.
            for (int i = 0; i < 50 && !(File.Exists("COM1") && File.Exists("terminal")); i++)
                Thread.Sleep(100);
            StringWriter console = new StringWriter();
            Console.SetOut(TextWriter.Synchronized(console));
            StreamReader terminal = new StreamReader("terminal");

            new Thread(Program.Main) { IsBackground = true }.Start();

            Task<string> received = Task.Run(() => terminal.ReadLine() + "|" + terminal.ReadLine());
            // Racing the read against a ten-second delay fails the test instead of hanging it when
            // nothing arrives.
            Assert.Same(received, await Task.WhenAny(received, Task.Delay(10000)));
            Assert.Equal("Compte:0|Compte:1", await received);
            string screen = console.ToString();
            Assert.Contains("Port      : COM1", screen);
            Assert.Contains("Baud rate : 115200", screen);
            Assert.Contains("Data bits : 8", screen);
            Assert.Contains("Stop bits : One", screen);
            Assert.Contains("Parity    : None", screen);
        }
    }
}
