using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dut_Config_2
{
    /// <summary>
    /// Holds a local image of the device's Modbus holding registers as UInt16 words. Every typed
    /// property reads or writes this array at a word offset, so the addr_* fields are word indexes
    /// into reg and not byte offsets. A 32-bit value (float or uint) takes two consecutive words,
    /// which is why most addresses step by 2.
    /// </summary>
    public class MBRegister //класс Modbus регистров
    { 
        
         /// <summary>
         /// The register image is left out of XML serialization, so only the address fields and the
         /// other public members round-trip through a saved settings file. After loading, reg
         /// starts as 1102 zero words until it is read from the device again.
         /// </summary>
         [System.Xml.Serialization.XmlIgnore]
        public UInt16[] reg = new UInt16[1102];

         public int adress = 8; //общий адрес начала регистров
         [System.Xml.Serialization.XmlIgnore]
         public int size = 45; //количество регистров
         /// <summary>
         /// Unlike the word offsets above, this is a separate device address for the polynomial
         /// area.
         /// </summary>
         public UInt32 addres_poly = 13952; //адрес полиномов

         public int addr_liter = 0; // Литраж м3/ч
         public int addr_procent_l = 2; //Процент Литража   
         public int addr_dot_frequency = 4; // Точка перегиба нагрузки (первого участка) 
         public int addr_dot_frequency_core = 6; // Точка перегиба динамической нагрузки (первого участка)
         public int addr_DOT_period = 8;  // Точка перегиба периода (первого участка) - время в нс
         public int addr_DOT_period_core = 10;  // Точка перегиба периода (первого участка) - время в нс
         public int addr_U_t = 12; //Напряжение допуска определения фронта сигнала
         public int addr_t = 14; //Температура жидкости текущая
         public int addr_f_termo = 15; // Флаг терморезистора
         public int addr_type_appr = 16; // Метод аппроксимации
         public int addr_REZERV = 17; // резерв
         public ulong REZERV; // резерв
         public int addr_version_po = 19; // Версия ПО
         public int addr_type_average = 21; // Метод определения точки перегиба
         /// <summary>
         /// This field lies outside the block of registers 0..44 only by its position in this list.
         /// Its value, 44, is the last word covered by size = 45.
         /// </summary>
         public int addr_fl_termo_correct = 44; // Флаг коррекции температуры Выкл/Вкл    
         public int addr_time = 22; //период замера сигнала с ПЧ, мкс(32000...100000)
         public int addr_alfa = 23; //Фактор сглаживания параметров
         public int addr_fl_auto_send = 25; //Флаг автоматической передачи данных по последовательному порту
         public int addr_period_auto = 26; //Период автоматической передачи данных по последовательному порту, в триггерах
         public int addr_omni_net_mode = 27; //Режим полав. период support/full
         public int addr_omni_error = 28; //Отклонение Добавки Вольтметра Половинный период в омнетиках, мс
         public int addr_max_N = 29; //Количество точек в полиноме (запись используется для передачи данных в DUT)
         public int addr_N_point = 30; //Номер текущей точки, отправляемой в полином
         public int addr_id = 31; // Уникальный ID устройства
         public int addr_baudrate = 32; //Скорость обмена по последовательному порту
          public ulong BAUDRATE_FU = 19200; //Скорость обмена в FU
         public int addr_error = 34; // Код последней ошибки в работе системы
         public int addr_password = 35;  //пароль (0...4095)

         public int addr_F_min = 36;  //нижний предел внешнего частотомера внешнего частот
         public int addr_F_max = 38;  //верхний предел внешнего частотомера внешнего частот

         public string last_used_port;  // последний использованный порт

         
        /// <summary>
         /// Литраж м3/ч
        /// </summary>
        public float LITER
        {
            get
            {
                return GetRegsFLOAT(addr_liter);
            }
            set
            {
                SetRegsFLOAT(value, addr_liter);
            }

         
        }

        

        /// <summary>
        /// Процент Литража   
        /// </summary>
        public float PROSENT_L
        {
            get
            {
                return GetRegsFLOAT(addr_procent_l);
            }
            set
            {
                SetRegsFLOAT(value, addr_procent_l);
            }


        }
        
        /// <summary>
        /// Точка перегиба (первого участка) - Hz
        /// </summary>
        public float DOT_FREQUENCY
        {
            get
            {
                return GetRegsFLOAT(addr_dot_frequency);
            }
            set
            {
                SetRegsFLOAT(value, addr_dot_frequency);
            }
        }

        /// <summary>
        /// Точка перегиба (первого участка) динамической нагрузки- Hz
        /// </summary>
        public float DOT_FREQUENCY_core
        {
            get
            {
                return GetRegsFLOAT(addr_dot_frequency_core);
            }
            set
            {
                SetRegsFLOAT(value, addr_dot_frequency_core);
            }
        }

        /// <summary>
        /// Точка перегиба (первого участка) - нс
        /// </summary>
        public float DOT_PERIOD
        {
            get
            {
                return GetRegsFLOAT(addr_DOT_period);
            }
            set
            {
                SetRegsFLOAT(value, addr_DOT_period);
            }
        }

        /// <summary>
        /// Точка перегиба (первого участка) динамической нагрузки- нс
        /// </summary>
        public float DOT_PERIOD_core
        {
            get
            {
                return GetRegsFLOAT(addr_DOT_period_core);
            }
            set
            {
                SetRegsFLOAT(value, addr_DOT_period_core);
            }
        }
        
        /// <summary>
        /// Напряжение допуска определения фронта сигнала
        /// </summary>
        public float U_T
        {
            get
            {
                return GetRegsFLOAT(addr_U_t);
            }
            set
            {
                SetRegsFLOAT(value, addr_U_t);
            }
        }

        /// <summary>
        /// Температура жидкости текущая
        /// </summary>
        public Int16 T
        {
            get
            {
                // The word is reinterpreted as signed, so a register value of 0xFFFF reads as -1.
                // Negative temperatures depend on this cast, and the setter casts back the same
                // way.
                return (Int16)GetRegsSHORT(addr_t);
            }
            set
            {
                SetRegsSHORT((ushort)value, addr_t);
            }
        }

        /// <summary>
        /// Флаг терморезистора
        /// </summary>
        public string FL_TERMO
        {
            get
            {
                string result = "";
                ushort temp = GetRegsSHORT(addr_f_termo);
                // The getter maps register codes to display strings taken from the application
                // settings, and any unknown code shows the _X text. The setter only accepts the
                // exact _0 or _1 strings. Any other string, including the _X text, leaves the
                // register unchanged.
                switch (temp)
                {
                     case 0:
                        result = Properties.Settings.Default.FL_TERMO_0;
                        break;
                    case 1:
                        result = Properties.Settings.Default.FL_TERMO_1;
                        break;
                    default:
                        result = Properties.Settings.Default.FL_TERMO_X;
                        break;
                }
                return result;
            }
            set
            {
                if (value == Properties.Settings.Default.FL_TERMO_0)
                {
                    SetRegsSHORT(0, addr_f_termo);
                }
                if (value == Properties.Settings.Default.FL_TERMO_1)
                {
                    SetRegsSHORT(1, addr_f_termo);
                }
                
            }
        }

        /// <summary>
        /// Метод аппроксимации
        /// </summary>
        public string TYPE_APPR
        {
            get
            {
                string result = "";
                ushort temp = GetRegsSHORT(addr_type_appr);
                switch (temp)
                {
                     case 0:
                        result = Properties.Settings.Default.type_appr_0;
                        break;
                    case 1:
                        result = Properties.Settings.Default.type_appr_1;
                        break;
                    default:
                        result = Properties.Settings.Default.type_appr_X;
                        break;
                }
                return result;
            }
            set
            {
                if (value == Properties.Settings.Default.type_appr_0)
                {
                    SetRegsSHORT(0, addr_type_appr);
                }
                if (value == Properties.Settings.Default.type_appr_1)
                {
                    SetRegsSHORT(1, addr_type_appr);
                }

            }
        }

        /// <summary>
        /// Версия ПО (старшее слово - высокая, младшее - низкая)
        /// </summary>
        public UInt64 VERSION_PO
        {
            get
            {
                // The 32-bit value is read from two words and widened to UInt64, so the upper 32
                // bits are always zero.
                return GetRegsLONG(addr_version_po);
            }
            set
            {
                // Convert.ToUInt32 throws OverflowException for values above UInt32.MaxValue, and
                // in that case no register is written.
                SetRegsLONG(Convert.ToUInt32(value), addr_version_po);
            }
        }

        /// <summary>
        /// Метод определения точки перегиба
        /// </summary>
        public string TYPE_AVERAGE
        {
            get
            {
                string result = "";
                ushort temp = GetRegsSHORT(addr_type_average);
                switch (temp)
                {
                     case 0:
                        result = Properties.Settings.Default.type_average_0;
                        break;
                    case 1:
                        result = Properties.Settings.Default.type_average_1;
                        break;
                    default:
                        result = Properties.Settings.Default.type_average_X;
                        break;
                }
                return result;
            }
            set
            {
                if (value == Properties.Settings.Default.type_average_0)
                {
                    SetRegsSHORT(0, addr_type_average);
                }
                if (value == Properties.Settings.Default.type_average_1)
                {
                    SetRegsSHORT(1, addr_type_average);
                }

            }
        }

        /// <summary>
        /// Флаг коррекции температуры Выкл/Вкл
        /// </summary>
        public string FL_TERMO_CORRECT
        {
            get
            {
                string result = "";
                ushort temp = GetRegsSHORT(addr_fl_termo_correct);
                switch (temp)
                {
                     case 0:
                        result = Properties.Settings.Default.fl_termo_correct_0;
                        break;
                    case 1:
                        result = Properties.Settings.Default.fl_termo_correct_1;
                        break;
                    default:
                        result = Properties.Settings.Default.fl_termo_correct_x;
                        break;
                }
                return result;
            }
            set
            {
                if (value == Properties.Settings.Default.fl_termo_correct_0)
                {
                    SetRegsSHORT(0, addr_fl_termo_correct);
                }
                if (value == Properties.Settings.Default.fl_termo_correct_1)
                {
                    SetRegsSHORT(1, addr_fl_termo_correct);
                }

            }
        }

        /// <summary>
        /// период замера сигнала с ПЧ, мкс(32000...100000)
        /// </summary>
        public UInt16 TIME
        {
            get
            {
                return GetRegsSHORT(addr_time);
            }
            set
            {
                SetRegsSHORT(value, addr_time);
            }
        }

        /// <summary>
        /// Фактор сглаживания параметров
        /// </summary>
        public float ALFA
        {
            get
            {
                float result = GetRegsFLOAT(addr_alfa);
                // The register holds a smoothing coefficient, and the property shows its
                // reciprocal scaled by 3.5. For example, a stored 0.35 reads as 10. A stored 0
                // gives positive infinity, because float division does not throw.
                result = (7.0f / 2.0f) / result;
                return result;
            }
            set
            {
                // The setter clamps the displayed factor to at least 5 before converting it, so
                // the stored coefficient is at most 3.5/5 = 0.7. For example, 7 is stored as 0.5
                // and 35 as 0.1.
                if (value < 5)
                    value = 5;
                value =  ( 7.0f / 2.0f) /value;                
                // After the lower clamp at 5 the result cannot exceed 0.7, so this branch never acts.
                if (value > 1)
                    value = 1;
                SetRegsFLOAT(value, addr_alfa);
            }
        }

        /// <summary>
        /// Флаг автоматической передачи данных по последовательному порту
        /// </summary>
        public string FL_AUTO_SEND
        {
            get
            {
                string result = "";
                ushort temp = GetRegsSHORT(addr_fl_auto_send);
                switch (temp)
                {
                     case 0:
                        result = Properties.Settings.Default.fl_auto_send_0;
                        break;
                    case 1:
                        result = Properties.Settings.Default.fl_auto_send_1;
                        break;
                    case 2:
                        result = Properties.Settings.Default.fl_auto_send_2;
                        break;
                    default:
                        result = Properties.Settings.Default.fl_auto_send_X;
                        break;
                }
                return result;
            }
            set
            {
                if (value == Properties.Settings.Default.fl_auto_send_0)
                {
                    SetRegsSHORT(0, addr_fl_auto_send);
                }
                if (value == Properties.Settings.Default.fl_auto_send_1)
                {
                    SetRegsSHORT(1, addr_fl_auto_send);
                }
                if (value == Properties.Settings.Default.fl_auto_send_2)
                {
                    SetRegsSHORT(2, addr_fl_auto_send);
                }
            }
        }

        /// <summary>
        /// Период автоматической передачи данных по последовательному порту, в триггерах
        /// </summary>
        public UInt16 PERIOD_AUTO
        {
            get
            {
                return GetRegsSHORT(addr_period_auto);
            }
            set
            {
                SetRegsSHORT(value, addr_period_auto);
            }
        }

        /// <summary>
        /// Режим полав. период support/full
        /// </summary>
        public string OMNI_NET_MODE
        {
            get
            {
                string result = "";
                ushort temp = GetRegsSHORT(addr_omni_net_mode);
                switch (temp)
                {
                     case 0:
                        result = Properties.Settings.Default.omni_net_mode_0;
                        break;
                    case 1:
                        result = Properties.Settings.Default.omni_net_mode_1;
                        break;
                    default:
                        result = Properties.Settings.Default.omni_net_mode_X;
                        break;
                }
                return result;
            }
            set
            {
                if (value == Properties.Settings.Default.omni_net_mode_0)
                {
                    SetRegsSHORT(0, addr_omni_net_mode);
                }
                if (value == Properties.Settings.Default.omni_net_mode_1)
                {
                    SetRegsSHORT(1, addr_omni_net_mode);
                }

            }
        }
        
        /// <summary>
        /// Отклонение Добавки Вольтметра Половинный период в омнетиках, мс
        /// </summary>
        public UInt16 OMNI_ERROR
        {
            get
            {
                return GetRegsSHORT(addr_omni_error);
            }
            set
            {
                SetRegsSHORT(value, addr_omni_error);
            }
        }

        /// <summary>
        /// Количество точек в полиноме (запись используется для передачи данных в DUT)
        /// </summary>
        public UInt16 MAX_N
        {
            get
            {
                return GetRegsSHORT(addr_max_N);
            }
            set
            {
                SetRegsSHORT(value, addr_max_N);
            }
        }

        /// <summary>
        /// Текущая точка полинома
        /// </summary>
        private float n_current;
        /// <summary>
        /// Текущая точка полинома
        /// </summary>
        public float N_CURRENT
        {
            get
            {
                return n_current;
            }
            set
            {
                n_current = value;
            }
        }

        
         /// <summary>
        /// Номер текущей точки, отправляемой в полином
        /// </summary>
        public UInt16 N_POINT
        {
            get
            {
                return GetRegsSHORT(addr_N_point);
            }
            set
            {
                SetRegsSHORT(value, addr_N_point);
            }
        }

        public string N_POINT_str
        {
            get
            {
                string result = "---";
                // The point number is shown only when the approximation type register decodes to
                // type_appr_0. For any other mode, including an unknown code, the result is "---".
                if (TYPE_APPR == Properties.Settings.Default.type_appr_0)
                {
                    result = N_POINT.ToString();
                }
                return result;
            }
           
        }

        /// <summary>
        /// Уникальный ID устройства
        /// </summary>
        public UInt16 DEV_ID
        {
            get
            {
                return GetRegsSHORT(addr_id);
            }
            set
            {
                SetRegsSHORT(value, addr_id);
            }
        }

        /// <summary>
        /// Скорость обмена по последовательному порту
        /// </summary>
        public UInt64 BAUDRATE
        {
            get
            {
                return GetRegsLONG(addr_baudrate);
            }
            set
            {
                SetRegsLONG(Convert.ToUInt32(value), addr_baudrate);
            }
        }
        

        /// <summary>
        /// Код последней ошибки в работе системы
        /// </summary>
        public string ERROR
        {
                  
            // Known error codes are steps of 20 from 300 to 440, plus 0. Any other code is shown
            // as its number followed by the error_X text, so the raw value stays visible.
            get
            {
                string result = "";
                ushort temp = GetRegsSHORT(addr_error);
                switch (temp)
                {
                     case 300:
                        result = Properties.Settings.Default.error_300;
                        break;
                     case 320:
                        result = Properties.Settings.Default.error_320;
                        break;
                     case 340:
                        result = Properties.Settings.Default.error_340;
                        break;
                     case 360:
                        result = Properties.Settings.Default.error_360;
                        break;
                     case 380:
                        result = Properties.Settings.Default.error_380;
                        break;
                     case 400:
                        result = Properties.Settings.Default.error_400;
                        break;
                     case 420:
                        result = Properties.Settings.Default.error_420;
                        break;
                     case 440:
                        result = Properties.Settings.Default.error_440;
                        break;
                     case 0:
                        result = Properties.Settings.Default.error_0;
                        break;

                    default:
                        result = temp.ToString() + Properties.Settings.Default.error_X;
                        break;
                }
                return result;
            }
            
        }

        /// <summary>
        /// Пароль для изменения настроек...
        /// </summary>
        public ushort PASSWORD
        {
            get
            {
                return GetRegsSHORT(addr_password);
            }
            set
            {
                SetRegsSHORT(value, addr_password);
            }
        }

        /// <summary>
        /// нижний предел внешнего частотомера внешнего частот
        /// </summary>
        public float F_min
        {
            get
            {
                return GetRegsFLOAT(addr_F_min);
            }
            set
            {
                SetRegsFLOAT(value, addr_F_min);
            }
        }

        /// <summary>
        /// верхний предел внешнего частотомера внешнего частот
        /// </summary>
        public float F_max
        {
            get
            {
                return GetRegsFLOAT(addr_F_max);
            }
            set
            {
                SetRegsFLOAT(value, addr_F_max);
            }
        }
        

        public string init_directory = "";  // начальный каталог 

        /// <summary>
        /// The array slots start out null. Its elements must be created before Stroka or Znachenie
        /// can be used.
        /// </summary>
        public polinom[] polinom = new polinom[4];  // класс полинома

        /// <summary>
        /// This has room for at most 60 segments. The slots start out null, and Count_otrezki says
        /// how many of them are in use.
        /// </summary>
        public kus_lin[] otrezki = new kus_lin[60]; // класс для кусочно-линейной интерполяции

        public int Count_otrezki;  // количество интервалов для линейной интерполяции

        /// <summary>
        /// Тек.значение частоты
        /// </summary>
        private float CHASTOTA;
        /// <summary>
        /// Показывает частоту импульсов, поступающих на FE.
        /// При этом, показывает не усредненное значение, а посчитанное по одному периоду: 
        /// 1/(последний триггер-предпоследний триггер)
        /// </summary>
        public float chastota
        {
            get
            {
                return CHASTOTA;
            }
            set
            {
                CHASTOTA = value;
            }
        }

        public string CHASTOTA_edited
        {
            get
            {
                // The value is rounded to one decimal place for display only. ToString uses the
                // current culture, so the decimal separator can differ between machines.
                return Math.Round(CHASTOTA, 1).ToString();
            }
        }

        /// <summary>
        /// Напряжение FE
        /// </summary>
        private float NAPRYAG;
        /// <summary>
        /// напряжение 12в
        /// </summary>
        public float napryag
        {
            get
            { return NAPRYAG; }
            set
            { NAPRYAG = value; }
        }

        public string NAPRYAG_edited
        {
            get
            {
                // The voltage is rounded to three decimals for display. It uses the same
                // culture-dependent formatting as the frequency text.
                return Math.Round(NAPRYAG, 3).ToString();
            }
        }
        
        
        /// <summary>
        /// получить содержимое регистра Modbus как float
        /// </summary>
        /// <param name="index">индекс регистра с 0</param>
        /// <returns>содержимое регистра</returns>
        public float GetRegsFLOAT(int index)
        {
            float[] buf_rd = new float[1]; // массив для чтения с регистров
            byte[] buf_temp = new byte[4];
            // Buffer.BlockCopy counts in bytes, so the word index is doubled. For example, index 4
            // starts at byte 8 of reg. An index above 1100 makes the 4-byte copy run past the end
            // of the array and throw.
            System.Buffer.BlockCopy(reg, index * 2, buf_temp, 0, 4);
            
            // The bytes are reversed before they are reinterpreted because reg keeps the words in
            // wire byte order while the host float is little-endian. With 4 bytes this reverses
            // the whole value, swapping both the word order and the byte order within each word.
            // SetRegsFLOAT applies the same reversal, so a value set and then read comes back
            // unchanged.
            Modbus.memrevercy(buf_temp, 4);
            
            System.Buffer.BlockCopy(buf_temp, 0, buf_rd, 0, 4);
            return buf_rd[0];
        }
        /// <summary>
        /// записать данные в регистр Modbus
        /// </summary>
        /// <param name="data">данные для записи</param>
        /// <param name="index">индекс регистра с 0</param>
        public void SetRegsFLOAT(float data, int index)
        {
            float[] buf_rd = new float[1]; // массив для меняния порядка байтов
            byte[] buf_temp = new byte[4];

            buf_rd[0] = data;
            System.Buffer.BlockCopy(buf_rd, 0, buf_temp, 0, 4);
            Modbus.memrevercy(buf_temp, 4);
            System.Buffer.BlockCopy(buf_temp, 0, reg, index * 2, 4);
        }
        /// <summary>
        /// получить содержимое регистра Modbus как ushort
        /// </summary>
        /// <param name="index">индекс регистра с 0</param>
        /// <returns>содержимое регистра</returns>
        public ushort GetRegsSHORT(int index)
        {
            ushort[] buf_rd = new ushort[1]; // массив для чтения с регистров
            byte[] buf_temp = new byte[2];
            // This is a single-word read: 2 bytes at byte offset index*2. Reversing 2 bytes swaps
            // the high and low byte of the word.
            System.Buffer.BlockCopy(reg, index * 2, buf_temp, 0, 2);

            Modbus.memrevercy(buf_temp, 2);

            System.Buffer.BlockCopy(buf_temp, 0, buf_rd, 0, 2);
            return buf_rd[0];
        }
        /// <summary>
        /// записать данные в регистр Modbus
        /// </summary>
        /// <param name="data">данные для записи</param>
        /// <param name="index">индекс регистра с 0</param>
        public void SetRegsSHORT(ushort data, int index)
        {
            ushort[] buf_rd = new ushort[1]; // массив для меняния порядка байтов
            byte[] buf_temp = new byte[2];

            buf_rd[0] = data;
            System.Buffer.BlockCopy(buf_rd, 0, buf_temp, 0, 2);
            Modbus.memrevercy(buf_temp, 2);
            System.Buffer.BlockCopy(buf_temp, 0, reg, index * 2, 2);
        }

        /// <summary>
        /// получить содержимое регистра Modbus как uint
        /// </summary>
        /// <param name="index">индекс регистра с 0</param>
        /// <returns>содержимое регистра</returns>
        public uint GetRegsLONG(int index)
        {
            uint[] buf_rd = new uint[1]; // массив для чтения с регистров
            byte[] buf_temp = new byte[4];
            // This uses the same 4-byte reversal as the float path. The word at index is treated
            // as the high half of the uint and index+1 as the low half.
            System.Buffer.BlockCopy(reg, index * 2, buf_temp, 0, 4);

            Modbus.memrevercy(buf_temp, 4);

            System.Buffer.BlockCopy(buf_temp, 0, buf_rd, 0, 4);
            return buf_rd[0];
        }
        /// <summary>
        /// записать данные в регистр Modbus
        /// </summary>
        /// <param name="data">данные для записи</param>
        /// <param name="index">индекс регистра с 0</param>
        public void SetRegsLONG(uint data, int index)
        {
            uint[] buf_rd = new uint[1]; // массив для меняния порядка байтов
            byte[] buf_temp = new byte[4];

            buf_rd[0] = data;
            System.Buffer.BlockCopy(buf_rd, 0, buf_temp, 0, 4);
            Modbus.memrevercy(buf_temp, 4);
            System.Buffer.BlockCopy(buf_temp, 0, reg, index * 2, 4);

        }
    }

    /// <summary>
    /// One polynomial entry, holding the coefficient as text together with its parsed float value.
    /// Nothing here keeps the two in sync.
    /// </summary>
    public class polinom
    {
        private string stroka = "";

        public string Stroka
        {
            get
            {
                return stroka;
            }
            set
            {
                stroka = value;
            }
        }
        private float znachenie;

        public float Znachenie
        {
            get
            {
                return znachenie;
            }
            set
            {
                znachenie = value;
            }
        }
    }

    /// <summary>
    /// One point of the piecewise-linear calibration. Nomer is the segment number, and X and Y are
    /// the point's coordinates.
    /// </summary>
    public class kus_lin     // класс для кусочно-линейной аппроксимации
    {
        private int nomer; //номер отрезка

        public int Nomer
        {
            get { return nomer; }
            set { nomer = value; }
        }
        private float x;

        public float X
        {
            get { return x; }
            set { x = value; }
        }
        private float y;

        public float Y
        {
            get { return y; }
            set {y = value; }
        }

    }
}
