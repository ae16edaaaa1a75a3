using System.ComponentModel;

namespace ALVENA
{
    /// <summary>
    /// Material and bedding inputs for Calcular; each setter raises PropertyChanged so bound
    /// controls update.
    /// </summary>
    public class Dados : INotifyPropertyChanged
    {
        private int _itipobloco;
        private int _itipoargamassamento;
        private double _prismabloco;
        private double _gamam;
        private double _gamaalv;
        /// <summary>
        /// Calcular does not read this; the report prints 1 as concrete and any other value as
        /// ceramic.
        /// </summary>
        public int ITIPOBLOCO {
            get { return _itipobloco; }
            set
            {
                _itipobloco = value;
                FirePropertyChanged("ITIPOBLOCO");
            } }
        /// <summary>
        /// 1 selects full bedding; any other value is the two-strip case, which divides fbk by a
        /// further 0.8.
        /// </summary>
        public int ITIPOARGAMASSAMENTO {
            get { return _itipoargamassamento; }
            set
            {
                _itipoargamassamento = value;
                FirePropertyChanged("ITIPOARGAMASSAMENTO");
            }
        }
        /// <summary>
        /// Prism-to-block efficiency: fbk = fpk / PRISMABLOCO, so zero gives an infinite fbk.
        /// </summary>
        public double PRISMABLOCO {
            get { return _prismabloco; }
            set
            {
                _prismabloco = value;
                FirePropertyChanged("PRISMABLOCO");
            } }
        /// <summary>
        /// Partial factor that multiplies fk directly.
        /// </summary>
        public double GamaM
        {
            get { return _gamam; }
            set
            {
                _gamam = value;
                FirePropertyChanged("GamaM");
            }
        }
        /// <summary>
        /// Unit weight in kN/m³, used for the wall's self-weight.
        /// </summary>
        public double GamaAlv
        {
            get { return _gamaalv; }
            set
            {
                _gamaalv = value;
                FirePropertyChanged("GamaAlv");
            }
        }

        /// <summary>
        /// Arguments go through the setters, but no handler can be attached yet, so the events
        /// reach no one.
        /// </summary>
        public Dados(int ITIPOBLOCO, int ITIPOARGAMASSAMENTO, double PRISMABLOCO,double GAMAM,double GAMAALV)
        {
            this.ITIPOBLOCO = ITIPOBLOCO;
            this.ITIPOARGAMASSAMENTO = ITIPOARGAMASSAMENTO;
            this.PRISMABLOCO = PRISMABLOCO;
            GamaM = GAMAM;
            GamaAlv = GAMAALV;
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
