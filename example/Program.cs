/*
 * Sums 1 to 1000, expected 500500, with each loop pass reported between starting and stopping data
 * collection.
 */
using System;
using QuaroBex;

performanceValidator.startDataCollection();
long sum = 0;
for (int i = 1; i <= 1000; i++) {
    performanceValidator.lineVisit();
    sum += i;
}
performanceValidator.stopDataCollection();
Console.WriteLine("sum of 1..1000 = " + sum);
