/*
 * Sends the profiler's start, stop and line-visit calls to the 64-bit or 32-bit native stub
 * wrapper. The choice depends on whether the x64 stub DLL is already loaded in the current
 * process. The check runs once, and every later call reuses that first answer.
 */
using System;
using System.Diagnostics;

namespace QuaroBex
{
    public class performanceValidator {

        /// <summary>
        /// tested64Bit records that the module scan has run, and test64Bit holds its result.
        /// </summary>
        private static bool tested64Bit = false;
        private static bool test64Bit = false;

        private static bool is64Bit() {

            // Only modules loaded by the first call are seen, so the x64 stub must already be
            // loaded then for the 64-bit path to be chosen.
            if ( !tested64Bit ) {
                tested64Bit = true;
                test64Bit = false;
                Process p = Process.GetCurrentProcess();
                foreach ( ProcessModule module in p.Modules ) {
                    String name = module.ModuleName.ToLower();
                    // Lowercasing the module name makes the match ignore case, since the import
                    // names it with capitals.
                    if ( name.CompareTo("garbevikperformancevalidatorstub_x64.dll") == 0) {
                        test64Bit = true;
                        break;
                    }
                }
            }
            return test64Bit;
        }

        /// <summary>
        /// Both target methods are empty, so this only triggers the bitness check.
        /// </summary>
        public static void lineVisit() {
            if (is64Bit())
                performanceValidator64.lineVisit();
            else
                performanceValidator32.lineVisit();
        }

        public static void startDataCollection() {
            if (is64Bit())
                performanceValidator64.startDataCollection();
            else
                performanceValidator32.startDataCollection();
        }
		public static void stopDataCollection() {
            if (is64Bit())
                performanceValidator64.stopDataCollection();
            else
                performanceValidator32.stopDataCollection();
		}
    }
}
