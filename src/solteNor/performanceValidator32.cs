/*
 * Binds the start and stop calls to the 32-bit stub DLL, and the public methods forward to those
 * native functions.
 */
using System.Runtime.InteropServices;

namespace QuaroBex
{
    public class performanceValidator32 {
        /// <summary>
        /// EntryPoint maps the private t_-prefixed declarations to the DLL's unprefixed exports.
        /// </summary>
        [DllImport("garbevikPerformanceValidatorStub.dll", EntryPoint = "startDataCollection")]
        static extern void t_startDataCollection();

		[DllImport("garbevikPerformanceValidatorStub.dll", EntryPoint = "stopDataCollection")]
		static extern  void t_stopDataCollection();
       

        public static void lineVisit()
        {

        }
        public static void startDataCollection()
        {
            t_startDataCollection();
        }
        public static void stopDataCollection()
        {
            t_stopDataCollection();
        }
    }
}
