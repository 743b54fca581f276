/*
 * Reads lines of text from a serial port and raises DataRead with each line, without its carriage
 * return. StartPort opens the port and hooks the receive handler. StopPort unhooks the handler and
 * closes the port, and Dispose calls StopPort. A read failure or a port that closes mid-line sets
 * the port to null.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using Galdatix.Dralebex.Backoffice.Properties;
using System.Linq;
namespace Galdatix.Dralebex.Backoffice
{
	public class WeightReader : IDisposable
	{
		private SerialPort port;

		public event Action<string> DataRead;

		/// <summary>
		/// A null port is first created and closed. Any port that is not open is then replaced by a
		/// new instance and opened. On any exception it shows a message, calls StopPort and returns
		/// false.
		/// </summary>
		public bool StartPort(string Com, int BoundRate, Parity ParityCom, int DataBits, StopBits StopBit) {
            try
            {
                if (port == null) {
                    port = new SerialPort(Com, BoundRate, ParityCom, DataBits, StopBit);
                    port.Close();
                }
                if (!port.IsOpen) {
                    port = null;
                    port = new SerialPort(Com, BoundRate, ParityCom, DataBits, StopBit);
                    port.Open();
                }
                port.DataReceived += port_DataReceived;
                return true;

            }
            catch
            {
                ApplicationForm.ShowStopMessage(MessageResources.the_connection_to_the_port_could_not_be_established, TitleResources.warning);
                this.StopPort();
                return false;
            }
        }

		/// <summary>
		/// Runs on the serial port's own thread, so DataRead handlers run off the UI thread.
		/// ReadChar blocks for each character. Input "12.5\r" raises "12.5". A leading space, or a
		/// port that is not open, returns without raising anything.
		/// </summary>
		private void port_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            try
            {
                var buffer = new List<char>();
                var ch = ' ';
                if (port != null && port.IsOpen) {
                    ch = (char)port.ReadChar();
                }
                if (ch == ' ')
                {
                    return;
                }
                while (ch != '\r')
                {
                    buffer.Add(ch);
                    if (port != null && port.IsOpen)
                        ch = (char)port.ReadChar();
                    else
                    {
                        // The port closed mid-line, so the partial text is dropped along with the
                        // port.
                        port = null;
                        return;
                    };
                }

                DataRead?.Invoke(new string(buffer.Take(buffer.Count).ToArray()));
            }catch(Exception)
            {
                // Any read error closes the port and forgets it.
                this.StopPort();
                port = null;
            }
            
        }

		/// <summary>
		/// Returns false only when unhooking or closing throws. It returns true when there is no
		/// open port.
		/// </summary>
		public bool StopPort(){
			if(port != null && port.IsOpen){
				try
                {
                    port.DataReceived -= port_DataReceived;
                    port.Close();
                    port = null;
                }catch{
					return false;
				}
			}
			return true;
		}

		public void Dispose(){
			this.StopPort();
		}
	}
}
