/*
 * Checks Calculo.Calcular against fixed expected values. A helper builds each case from the
 * window's default inputs and varies only length L and the second Dados argument. The facts then
 * compare the intermediate and final results and the pillar flag.
 */
using Xunit;

namespace ALVENA.Tests
{
    public class CalculoTests
    {
        // As MainWindow builds it: B 14, H 280, HEF 280, γalv 14, Gk 10, Qk 5, γf 1.4, γm 2.0, η 0.8.
        private static Calculo Calculado(double L, int argamassamento)
        {
            var clc = new Calculo();
            clc.Geometria = new Geometria(14, 280, 280, L);
            clc.Esforco = new Esforcos(10, 5, 0, 1.4, 0);
            clc.dados = new Dados(1, argamassamento, 0.8, 2.0, 14);
            // All three inputs are set before Calcular runs, and the facts read only the results
            // it leaves on the returned instance.
            clc.Calcular();
            return clc;
        }

        [Fact]
        public void Parede_ComArgamassamentoTotal()
        {
            var clc = Calculado(200, 1);
            // The third argument makes xUnit compare after rounding both values to six decimal
            // places.
            Assert.Equal(20, clc.Lambda, 6);
            Assert.Equal(0.875, clc.R, 6);
            Assert.Equal(5.88, clc.RPesoProprio, 6);            // 15·280/10000·14
            Assert.Equal(41.76, clc.Esforco.NkTotal, 6);        // (15 + 5.88)·2
            Assert.Equal(477.257143, clc.fk, 5);                // 41.76·2.8/(0.875·2·0.14)
            Assert.Equal(681.795918, clc.fpk, 5);               // fk/0.7
            Assert.Equal(852.244898, clc.fbk, 5);               // fpk/0.8
            Assert.False(clc.ispilar);
        }

        [Fact]
        public void Ramos_PilarEArgamassamentoEmCordoes()
        {
            // L equal to 5B is a pillar: fk = 20.88·2.8/(0.9·0.875·0.14).
            var pilar = Calculado(70, 1);
            Assert.True(pilar.ispilar);
            // This is the 200-length fk of 477.257143 divided by 0.9.
            Assert.Equal(530.285714, pilar.fk, 5);

            // Bedding other than 1: fbk = fpk/0.8/0.8.
            Assert.Equal(1065.306122, Calculado(200, 2).fbk, 5);
        }
    }
}
