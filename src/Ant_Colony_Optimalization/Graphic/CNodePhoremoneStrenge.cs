using Ant_Colony_Optimalization.Graph;
using System;
using Ant_Colony_Optimalization.Graphic.Object;

namespace Ant_Colony_Optimalization.Graphic
{
    /// <summary>
    /// V tuto třídu se počítá celková hodnota feromonu v daném místě
    /// </summary>
    public class CNodePhoremoneStrenge : IComparable
    {
        public double Strenge {
            get { return _strenge; }
            set { _strenge = value; }
        }
        public int StrengeColorValue {
            get { return _strenge_color_value; }
            set { _strenge_color_value = value; }
        }
        public CNodePoint Point {
            get { return _point; }
            set { _point = value; }
        }

        private double _strenge;
        private int _strenge_color_value;
        private CNodePoint _point;

        public CNodePhoremoneStrenge(CNodePoint point, double strenge)
        {
            Strenge = strenge;
            Point = point;
        }
        /// <summary>
        /// Uzitecne pro opakovane seradovani
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            // Ascending by Strenge. Any other object type throws on the cast.
            return Strenge.CompareTo(((CNodePhoremoneStrenge)obj).Strenge);
        }
        /// <summary>
        /// Prevede hodnotu feromonu na krajni hodnotu mezi 0 - 255, HODNOTA ZAVISI NA MAXIMU
        /// </summary>
        /// <param name="max"></param>
        /// <returns></returns>
        private int ConvertToColorValue(double max)
        {
            // Scales linearly against max: Strenge 2 with max 8 gives 63.75, rounded to 64. Only a
            // max at least as large as every Strenge keeps results within 0-255.
            return (int)Math.Round((Strenge / max) * 255);
        }
        /// <summary>
        /// Prepocita hodnoty maxima
        /// </summary>
        /// <param name="max"></param>
        public void RecalculateColorValue(double max)
        {
            // StrengeColorValue stays 0 until this runs and must be rerun whenever the maximum
            // changes.
            this.StrengeColorValue = ConvertToColorValue(max);
        }
    }
}
