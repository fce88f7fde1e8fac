/*
 * Binds the start and stop calls to the x64 stub DLL, whose name performanceValidator looks for
 * among the loaded modules.
 */
using System.Runtime.InteropServices;

namespace QuaroBex
{
    public class performanceValidator64 {
        /// <summary>
        /// EntryPoint maps the t_-prefixed declarations to the x64 DLL's unprefixed exports.
        /// </summary>
        [DllImport("garbevikPerformanceValidatorStub_x64.dll", EntryPoint = "startDataCollection")]
        static extern void t_startDataCollection();

		[DllImport("garbevikPerformanceValidatorStub_x64.dll", EntryPoint = "stopDataCollection")]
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
