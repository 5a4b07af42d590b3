// Shows the order box in a window, set to an options contract that ends in three days.
using System;
using System.Windows;
namespace NewOrderBox.Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application app = new Application();
            OrderBox orderBox = new OrderBox();
            orderBox.SetSymbol("TC.O.EX.OPT.202612.C.100", "TC.F.EX.FUT.202612", DateTime.Today.AddDays(3).ToString("yyyyMMdd"));
            app.Run(new Window { Title = "OrderBox", Content = orderBox, Width = 480, Height = 120 });
        }
    }
}
