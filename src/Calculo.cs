using System;

namespace ALVENA
{
    /// <summary>
    /// Compression check of one masonry element. Geometria, Esforco and dados must be set before
    /// Calcular runs, or it throws NullReferenceException.
    /// </summary>
    public class Calculo
    {
        public Geometria Geometria { get; set; }
        public Esforcos Esforco { get; set; }
        public Dados dados { get; set; }
        public double Nk { get; set; }
        public double Qkvento { get; set; }
        public double SigmaGk { get; set; }
        public double SigmaQk { get; set; }
        public double Lambda { get; set; }
        public double R { get; set; }
        public double fk { get; set; }
        public double fpk { get; set; }
        public double fbk { get; set; }
        public bool ispilar { get; set; }
        public double RPesoProprio { get; set; }
        public double K { get; set; }
        public double Inercia { get; set; }
        public double ftk { get; set; }

        public Calculo()
        {
        }

        public void Calcular()
        {
            // HEF 280 cm and B 14 cm give λ = 20 and R = 1 − 0.5³ = 0.875. Above λ = 40, R turns
            // negative, and so do fk, fpk and fbk.
            Lambda = Geometria.HEF / Geometria.B;
            R = 1 - Math.Pow((Lambda/40),3);
            double MULTIPLICADOR = 1.0;
            // L exactly equal to 5B counts as a pillar and takes the 0.9 factor.
            if (Geometria.L >(5*Geometria.B))
            {
                ispilar = false;
            }
            else
            {
                ispilar = true;
                MULTIPLICADOR = 0.9;
            }

            // Lengths are in cm, so (B+1)·H/10000 is m² per metre of wall, and times kN/m³ gives
            // kN/m. B 14, H 280 and γ 14 give 5.88 kN/m.
            RPesoProprio = ((Geometria.B+1) * Geometria.H / 10000 * dados.GamaAlv);
            Nk = (Esforco.Gk + Esforco.Qk + RPesoProprio);
            // Writes into the shared Esforcos, raising its change event. 20.88 kN/m over L 200 cm
            // gives 41.76 kN.
            Esforco.NkTotal =  (Esforco.Gk+Esforco.Qk + RPesoProprio) * (Geometria.L / 100); 
            // Result in kN/m²: with factors 2.0 and 1.4, 41.76·2.8/(0.875·2·0.14) ≈ 477. L of zero
            // makes this 0/0, which is NaN.
            fk = (Esforco.NkTotal)*(dados.GamaM*Esforco.Gamaf)/(MULTIPLICADOR*R*(Geometria.L/100)*(Geometria.B/100));
            fpk = fk / 0.7;
            if (dados.ITIPOARGAMASSAMENTO==1)
            {
                fbk = fpk / dados.PRISMABLOCO;
            }
            else
            {
                // PRISMABLOCO of zero makes fbk infinite.
                fbk = fpk / dados.PRISMABLOCO / 0.8;
            }
        }
    }
}
