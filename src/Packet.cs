/*
 * Holds a network address byte, a baud rate kept as text and an integer timeout as one mutable
 * object, and each property reads and writes its field directly with no checks.
 */
namespace Dut_Config_2
{
    public class Packet
    {
        private byte Net_adress;
        /// <summary>
        /// Any string is accepted here, and nothing in this class parses or validates it as a
        /// number.
        /// </summary>
        private string Baudrate;
        private int Timeout;
        public byte NET_ADRESS
        {
            get
            {
                return Net_adress;
            }

            set
            {
                Net_adress = value;
            }
        }
        public string BAUDRATE
        {
            get
            {
                return Baudrate;
            }

            set
            {
                Baudrate = value;
            }
        }

        public int TIMEOUT
        {
            get
            {
                return Timeout;
            }

            set
            {
                Timeout = value;
            }
        }
    }
}
