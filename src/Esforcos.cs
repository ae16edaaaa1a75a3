using System.ComponentModel;

namespace ALVENA
{
    /// <summary>
    /// Loads on the element; Gk and Qk are line loads in kN/m.
    /// </summary>
    public class Esforcos : INotifyPropertyChanged
    {
        private double _gk;
        private double _qk;
        private double _mk;
        private double _nktotal;
        private double _gamaf;
        private double _psi0;
        public double Gk {
            get { return _gk; }
            set
            {
                _gk = value;
                FirePropertyChanged("Gk");
            } }
        public double Qk {
            get { return _qk; }
            set
            {
                _qk = value;
                FirePropertyChanged("Qk");
            } }
        /// <summary>
        /// Calcular reads neither Mk nor Psi0.
        /// </summary>
        public double Mk {
            get { return _mk; }
            set
            {
                _mk = value;
                FirePropertyChanged("Mk");
            } }
        /// <summary>
        /// An output, not an input: Calcular overwrites it on each run with the total force over
        /// the element length, in kN.
        /// </summary>
        public double NkTotal
        {
            get { return _nktotal; }
            set
            {
                _nktotal = value;
                FirePropertyChanged("NkTotal");
            }
        }
        /// <summary>
        /// Multiplies fk; the parameterless constructor leaves it at zero, which makes fk zero.
        /// </summary>
        public double Gamaf
        {
            get { return _gamaf; }
            set
            {
                _gamaf = value;
                FirePropertyChanged("Gamaf");
            }
        }
        public double Psi0
        {
            get { return _psi0; }
            set
            {
                _psi0 = value;
                FirePropertyChanged("Psi0");
            }
        }

        public Esforcos()
        {
        }
        /// <summary>
        /// Positional order is Gk, Qk, Mk, Gamaf, Psi0; swapping two doubles still compiles.
        /// </summary>
        public Esforcos(double Gk,double Qk,double MK,double Gamaf,double PSI0)
        {
            this.Gk = Gk;
            this.Qk = Qk;
            Mk = MK;
            this.Gamaf = Gamaf;
            Psi0 = PSI0;
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public void FirePropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }
    }
}
