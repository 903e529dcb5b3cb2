namespace Dut_Config_2
{
    /// <summary>
    /// Протокол Modbus
    /// </summary>
    public class Modbus
    {
        /// <summary>
        /// переставить первые len байтов буфера в обратном порядке
        /// </summary>
        /// <param name="buf">буфер</param>
        /// <param name="len">количество байтов</param>
        public static void memrevercy(byte[] buf, int len)
        {
            System.Array.Reverse(buf, 0, len);
        }
    }
}
