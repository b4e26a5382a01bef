/*
 * Prints the level and branch of four flow-chart boxes built from signed numbers, then changes one
 * box's number and prints that box again.
 */
using System;

namespace ZxFlowChart.Example
{
    public static class Program
    {
        public static void Main()
        {
            var boxes = new[]
            {
                new CompChart(1, 0, "Start"),
                new CompChart(-2, 0, "No"),
                new CompChart(102, 0, "Yes"),
                new CompChart(3, 0, "End")
            };
            foreach (var box in boxes)
                Console.WriteLine($"{box.CompNo} {box.CompText}: level {box.ComLevel}, {box.GetBranchType()}");

            // Only the number is reassigned here, and the next line prints the level and branch
            // that follow from the new number.
            boxes[1].CompNo = 104;
            Console.WriteLine($"No moved to {boxes[1].CompNo}: level {boxes[1].ComLevel}, {boxes[1].GetBranchType()}");
        }
    }
}
