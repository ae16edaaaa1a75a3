using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ALVENA
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private Calculo calculo = new Calculo();

        public MainWindow()
        {
            InitializeComponent();
            calculo.Geometria = new Geometria(14, 280, 280, 200);
            calculo.Esforco = new Esforcos(10, 5, 0, 1.4, 0);
            calculo.dados = new Dados(1, 1, 0.8, 2.0, 14);
            DataContext = calculo;
        }

        private void Calcular_Click(object sender, RoutedEventArgs e)
        {
            calculo.Calcular();
            // New Image elements on each click: an element can sit in one container only.
            new Relatorio(reader, calculo, Imagem("logo.png"), Imagem("elevacao.png"));
        }

        private static Image Imagem(string arquivo)
        {
            return new Image { Source = new BitmapImage(new Uri("pack://application:,,,/" + arquivo)) };
        }
    }
}
