/* Stand-in for the profiler's native stub DLL, which comes with the profiler and can't be had
   here. Built as both the 32-bit and the _x64 stub; NAME is the stub's name. */
#include <stdio.h>

int collecting = 0;

void startDataCollection(void) { collecting = 1; printf("%s: data collection started\n", NAME); fflush(stdout); }

void stopDataCollection(void) { collecting = 0; printf("%s: data collection stopped\n", NAME); fflush(stdout); }
