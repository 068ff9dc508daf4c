/*
 * Opens COM1 at 115200 baud, shows its settings on the display, then forever sends a rising
 * counter as a text line every half second and also prints it to debug output.
 */
using System;
using System.IO.Ports;
using System.Threading;
using Microsoft.SPOT;
using Microsoft.SPOT.Hardware;
using BrainPad;

namespace BrainUART
{
    public class Program
    {
        public static void Main()
        {
            int Compte = 0;

            // Only the port name and baud rate are set here; the data bits, stop bits and parity
            // shown below keep their defaults.
            SerialPort serial = new System.IO.Ports.SerialPort ("COM1", 115200);
            serial.Open ();
           
            Display.DrawLargeText (10, 10, "BrainPad", Color.Yellow);
            Display.DrawLargeText (25, 30, "RS232 click", Color.Yellow);

            Display.DrawText (5, 60, "Port      : " + serial.PortName, Color.Yellow);
            Display.DrawText (5, 70, "Baud rate : " + serial.BaudRate, Color.Yellow);
	    Display.DrawText (5, 80, "Data bits : " + serial.DataBits, Color.Yellow);
            Display.DrawText (5, 90, "Stop bits : " + serial.StopBits, Color.Yellow);
            Display.DrawText (5, 100, "Parity    : " + serial.Parity, Color.Yellow);
           

            while (true)
            {
                // For example, Compte 3 sends "Compte:3\r\n".
                String valeur = "Compte:" + Compte + "\r\n";
                // Write takes bytes, so the text is UTF-8 encoded first.
                byte[] Buffer = System.Text.Encoding.UTF8.GetBytes(valeur);
                serial.Write(Buffer, 0, Buffer.Length);

                Debug.Print(valeur);
                Compte++;
                Thread.Sleep(500);
            }

        }

    }

}
