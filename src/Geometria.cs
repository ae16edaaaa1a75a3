using System.ComponentModel;

namespace ALVENA
{
    /// <summary>
    /// Element dimensions, all in cm; Calcular divides by 100 to get metres.
    /// </summary>
    public class Geometria : INotifyPropertyChanged
    {
        private double _bw;
        private double _h;
        private double _hef;
        private double _l;
        /// <summary>
        /// Thickness, which divides HEF for λ, so zero makes λ infinite.
        /// </summary>
        public double B{get { return _bw; }
            set { 
                _bw = value;
                FirePropertyChanged("B");
            }}
        public double H{ get { return _h; }
            set {_h = value;
                FirePropertyChanged("H");
            } }
        /// <summary>
        /// Effective height for slenderness; H feeds only the self-weight, and the report reads H
        /// equal to HEF as braced at the top.
        /// </summary>
        public double HEF{
            get { return _hef; }
            set {
                _hef = value;
                FirePropertyChanged("HEF");
            } }
        public double L {
            get { return _l; }
            set {
                _l = value;
                FirePropertyChanged("L");
            } }
        /// <summary>
        /// Plain auto-property: unlike the others, it raises no change notification.
        /// </summary>
        public int ITIPO { get; set; }

        public Geometria()
        {
        }
        /// <summary>
        /// Order is thickness, height, effective height, length; all are doubles, so a swap still
        /// compiles.
        /// </summary>
        public Geometria(double b, double h, double hef, double L)
        {
            B = b;
            H = h;
            HEF = hef;
            this.L = L;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void FirePropertyChanged(string PropertyName)
        {
            if (PropertyChanged!=null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }
    }
}
