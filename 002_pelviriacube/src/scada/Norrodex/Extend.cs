/*
 * Adds a population standard deviation extension: it takes the mean, then the mean of squared
 * deviations, then the square root.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace pelviria.cube.scada.Norrodex
{
    public static class Extend
    {
        public static double StandardDeviation(this IEnumerable<double> values)
        {
            var avg = values.Average();
            var squares = values.Average(v => Math.Pow(v - avg, 2));
            return Math.Sqrt(squares);
        }
    }
}
