/*
 * Fills one MBRegister with sample sensor settings and calibration data, prints its raw registers
 * and some text properties derived from them, then saves the object to XML with XmlSerializer and
 * reads it back. The read-back shows which settings survive the round trip. The file path is the
 * first command-line argument, or a default name in the current directory when none is given.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Dut_Config_2;

namespace Example
{
    /// <summary>
    /// Пример: задать параметры датчика, показать регистры и сохранить настройки в XML
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : "dut_config.xml";

            MBRegister mb = new MBRegister();
            mb.LITER = 12.5f;
            mb.T = -5;
            mb.BAUDRATE = 115200;
            mb.TYPE_APPR = "Полином";
            mb.FL_TERMO_CORRECT = "Вкл";
            mb.ALFA = 7;
            mb.N_POINT = 2;
            // Each coefficient is kept twice: as its text in Stroka, and as a float parsed with
            // the invariant culture so that "1.25" parses the same under any system locale. Two
            // coefficients are written, the same count as N_POINT set above.
            string[] koef = { "0.5", "1.25" };
            for (int i = 0; i < koef.Length; i++)
                mb.polinom[i] = new polinom { Stroka = koef[i], Znachenie = float.Parse(koef[i], CultureInfo.InvariantCulture) };
            mb.otrezki[0] = new kus_lin { Nomer = 1, X = 100, Y = 0 };
            mb.otrezki[1] = new kus_lin { Nomer = 2, X = 900, Y = 60 };
            // Count_otrezki is set by hand to the number of filled segments, and the read-back
            // loop at the end uses it as its bound.
            mb.Count_otrezki = 2;
            mb.last_used_port = "/dev/ttyUSB0";

            Console.Write("Регистры 0..44:");
            // Every register from 0 to mb.size - 1 is printed as hex, at least four digits each.
            for (int i = 0; i < mb.size; i++)
                Console.Write(" " + mb.GetRegsSHORT(i).ToString("X4"));
            Console.WriteLine();
            Console.WriteLine("LITER = " + mb.LITER + ", T = " + mb.T + ", BAUDRATE = " + mb.BAUDRATE);
            Console.WriteLine("TYPE_APPR = " + mb.TYPE_APPR + ", FL_TERMO_CORRECT = " + mb.FL_TERMO_CORRECT + ", ALFA = " + mb.ALFA);
            Console.WriteLine("ERROR = " + mb.ERROR + ", N_POINT_str = " + mb.N_POINT_str);

            XmlSerializer ser = new XmlSerializer(typeof(MBRegister));
            // The writer's using block closes and flushes the file before the reader opens the
            // same path.
            using (StreamWriter w = new StreamWriter(file))
                ser.Serialize(w, mb);
            MBRegister loaded;
            using (StreamReader r = new StreamReader(file))
                loaded = (MBRegister)ser.Deserialize(r);

            // The tests check that the XML holds no raw registers, so these values come from
            // serialized fields such as addresses, port, polynomial and segments.
            Console.WriteLine("Загружено из " + file + ": addr_liter = " + loaded.addr_liter + ", addr_baudrate = " + loaded.addr_baudrate
                + ", addres_poly = " + loaded.addres_poly + ", last_used_port = " + loaded.last_used_port);
            Console.WriteLine("Полином: " + loaded.polinom[0].Stroka + "; " + loaded.polinom[1].Stroka);
            for (int i = 0; i < loaded.Count_otrezki; i++)
                Console.WriteLine("Отрезок " + loaded.otrezki[i].Nomer + ": X = " + loaded.otrezki[i].X + ", Y = " + loaded.otrezki[i].Y);
        }
    }
}
