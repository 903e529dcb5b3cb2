/*
 * Unit tests for MBRegister. They check how typed properties map onto its register array with the
 * high byte first, how coded register values turn into display texts, and which fields an XML
 * round trip keeps. Most tests set a property and then inspect the raw bytes through the Bytes
 * helper, or read registers back with GetRegsSHORT and GetRegsFLOAT. One test switches the thread
 * culture to invariant so number formatting is predictable, and restores it in finally.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using Xunit;

namespace Dut_Config_2.Tests
{
    public class MBRegisterTests
    {
        /// <summary>
        /// Copies count bytes starting at register index. Each register is two bytes and BlockCopy
        /// offsets are in bytes, so index 3 with count 4 reads bytes 6 to 9 of reg.
        /// </summary>
        private static byte[] Bytes(MBRegister r, int index, int count)
        {
            byte[] b = new byte[count];
            Buffer.BlockCopy(r.reg, index * 2, b, 0, count);
            return b;
        }

        [Fact]
        public void FloatPropertyIsStoredHighWordFirst()
        {
            MBRegister r = new MBRegister();
            r.LITER = 12.5f;
            Assert.Equal(12.5f, r.LITER);
            // In IEEE 754, 12.5f is 0x41480000, so the high word 4148 must come before the low
            // word 0000.
            Assert.Equal(new byte[] { 0x41, 0x48, 0x00, 0x00 }, Bytes(r, r.addr_liter, 4));
        }

        [Fact]
        public void ShortPropertyIsStoredHighByteFirst()
        {
            MBRegister r = new MBRegister();
            r.DEV_ID = 0x1234;
            Assert.Equal(new byte[] { 0x12, 0x34 }, Bytes(r, r.addr_id, 2));
            r.T = -5;
            Assert.Equal(-5, r.T);
            // In 16-bit two's complement, -5 is 0xFFFB, stored high byte first.
            Assert.Equal(new byte[] { 0xFF, 0xFB }, Bytes(r, r.addr_t, 2));
        }

        [Fact]
        public void LongPropertyIsStoredHighWordFirstAndOverflowLeavesRegister()
        {
            MBRegister r = new MBRegister();
            r.BAUDRATE = 115200; // 0x0001C200
            Assert.Equal(115200UL, r.BAUDRATE);
            Assert.Equal(new byte[] { 0x00, 0x01, 0xC2, 0x00 }, Bytes(r, r.addr_baudrate, 4));
            // One past UInt32.MaxValue must throw, and the following assert checks that the failed
            // set left 115200 in the register.
            Assert.Throws<OverflowException>(() => r.BAUDRATE = (ulong)UInt32.MaxValue + 1);
            Assert.Equal(115200UL, r.BAUDRATE);
        }

        [Fact]
        public void OmniErrorAndUtDoNotOverlap()
        {
            MBRegister r = new MBRegister();
            // U_T and OMNI_ERROR are written one after the other; if both read back unchanged,
            // their register ranges do not overlap.
            r.U_T = 1.25f;
            r.OMNI_ERROR = 0xABCD;
            Assert.Equal(1.25f, r.U_T);
            Assert.Equal(0xABCD, r.OMNI_ERROR);
        }

        [Fact]
        public void CodedFlagShowsTextsAndAcceptsOnlyKnownOnes()
        {
            MBRegister r = new MBRegister();
            Assert.Equal("Полином", r.TYPE_APPR);
            r.TYPE_APPR = "Кусочно-линейная";
            Assert.Equal(1, r.GetRegsSHORT(r.addr_type_appr));
            Assert.Equal("Кусочно-линейная", r.TYPE_APPR);
            // Neither "Неизвестно" nor an unlisted text changes the register, which stays at 1.
            r.TYPE_APPR = "Неизвестно";
            r.TYPE_APPR = "что-то";
            Assert.Equal(1, r.GetRegsSHORT(r.addr_type_appr));
            // A raw code of 7 has no text of its own, so it reads back as "Неизвестно".
            r.SetRegsSHORT(7, r.addr_type_appr);
            Assert.Equal("Неизвестно", r.TYPE_APPR);

            r.FL_AUTO_SEND = "Режим 2";
            Assert.Equal(2, r.GetRegsSHORT(r.addr_fl_auto_send));
            Assert.Equal("Режим 2", r.FL_AUTO_SEND);
        }

        [Fact]
        public void ErrorShowsKnownTextOrNumberOfUnknownCode()
        {
            MBRegister r = new MBRegister();
            // Code 340 maps to a known text; 341 does not, so the property falls back to the
            // number followed by a suffix.
            r.SetRegsSHORT(340, r.addr_error);
            Assert.Equal("Ошибка 340", r.ERROR);
            r.SetRegsSHORT(341, r.addr_error);
            Assert.Equal("341 - неизвестная ошибка", r.ERROR);
        }

        [Fact]
        public void AlfaStoresClampedCoefficient()
        {
            MBRegister r = new MBRegister();
            // The register holds a coefficient, not ALFA itself. A raw 0.35 reads as ALFA 10
            // (compared to four decimals), ALFA 7 stores 0.5, and ALFA 2 stores 0.7.
            r.SetRegsFLOAT(0.35f, r.addr_alfa);
            Assert.Equal(10f, r.ALFA, 4);
            r.ALFA = 7;
            Assert.Equal(0.5f, r.GetRegsFLOAT(r.addr_alfa));
            r.ALFA = 2;
            Assert.Equal(0.7f, r.GetRegsFLOAT(r.addr_alfa));
        }

        [Fact]
        public void NPointShownOnlyInPolynomialMode()
        {
            MBRegister r = new MBRegister();
            // N_POINT_str shows the number while TYPE_APPR is the default polynomial mode, and
            // "---" after switching to piecewise-linear.
            r.N_POINT = 3;
            Assert.Equal("3", r.N_POINT_str);
            r.TYPE_APPR = "Кусочно-линейная";
            Assert.Equal("---", r.N_POINT_str);
        }

        [Fact]
        public void MeasuredValuesAreRoundedForDisplay()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            // The invariant culture makes the decimal separator a dot. The saved culture is
            // restored in finally so later code on this thread is unaffected.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                MBRegister r = new MBRegister();
                r.chastota = 1234.56f;
                r.napryag = 12.34567f;
                // 1234.56 is shown with one decimal place and 12.34567 with three.
                Assert.Equal("1234.6", r.CHASTOTA_edited);
                Assert.Equal("12.346", r.NAPRYAG_edited);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void SettingsFileKeepsAddressesAndCalibration()
        {
            MBRegister r = new MBRegister();
            r.addr_liter = 40;
            r.addres_poly = 14000;
            r.last_used_port = "COM3";
            r.init_directory = "/tmp/dut";
            // Stroka keeps the text exactly as given, here with a comma, separately from the float
            // in Znachenie.
            r.polinom[0] = new polinom { Stroka = "1,5", Znachenie = 1.5f };
            r.polinom[1] = new polinom { Stroka = "-2", Znachenie = -2f };
            r.otrezki[0] = new kus_lin { Nomer = 1, X = 10f, Y = 20f };
            r.otrezki[1] = new kus_lin { Nomer = 2, X = 30f, Y = 40f };
            r.Count_otrezki = 2;

            XmlSerializer ser = new XmlSerializer(typeof(MBRegister));
            StringWriter w = new StringWriter();
            ser.Serialize(w, r);
            string xml = w.ToString();
            // Neither a reg nor a size element may appear, so raw registers stay out of the file;
            // only the addresses, paths and calibration asserted below come back.
            Assert.DoesNotContain("<reg>", xml);
            Assert.DoesNotContain("<size>", xml);

            MBRegister l = (MBRegister)ser.Deserialize(new StringReader(xml));
            Assert.Equal(40, l.addr_liter);
            Assert.Equal(14000u, l.addres_poly);
            Assert.Equal("COM3", l.last_used_port);
            Assert.Equal("/tmp/dut", l.init_directory);
            Assert.Equal("1,5", l.polinom[0].Stroka);
            Assert.Equal(-2f, l.polinom[1].Znachenie);
            Assert.Equal(2, l.Count_otrezki);
            Assert.Equal(30f, l.otrezki[1].X);
            Assert.Equal(40f, l.otrezki[1].Y);
            Assert.Equal(2, l.otrezki[1].Nomer);
        }
    }
}
