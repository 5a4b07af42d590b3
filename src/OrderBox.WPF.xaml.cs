/*
 * Holds the quote-subscription and contract-expiry-notice parts of the OrderBox control. The
 * subscription methods register the order's symbol, its Greeks and the underlying symbol with the
 * Quote API, logging each returned string. The notice methods drive two message panels inside one
 * shared grid: opening fills panel one from the current symbol's end date and remaining days, and
 * each close method hides the grid only once the other panel is no longer showing.
 */
using Newtonsoft.Json;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using I4Framework;
using Xceed.Wpf.Toolkit;
using TCoreAPI;
using TCQuoteWrapperAPILib;
using LogStatus = I4Framework.Define.LogStatus;
namespace NewOrderBox
{
    /// <summary>
    /// OrderBox.xaml 
    /// </summary>
    public partial class OrderBox : UserControl
    {
        /// <summary>
        /// Static, so one selected index is shared by every OrderBox instance rather than kept per
        /// control.
        /// </summary>
        public static int combobox_slice_selectindex = 0; 

        #region 报价逻辑
        private static int m_tick = 0;
        public static int diff_servertime = 0;
        public static string server_date = "";
        public static int capacity = 512;

        private void SubTion()
        {
                
                Func.SystemLogger(LogStatus.INFO, this, "SubSymbol:" + orderData.Symbol);
                
                Func.SystemLogger(LogStatus.INFO, this, "SubGreeks:" + orderData.Symbol);
                // The same variable is reused so each call's result is logged right after that
                // call.
                string ret;
                ret = Quote.SubSymbol(QuoteAPI, 1, orderData.Symbol);
                Func.SystemLogger(LogStatus.INFO, this, "SubSymbol ret=" + ret);
                ret = Quote.SubGreeks(QuoteAPI, orderData.Symbol, "");
                Func.SystemLogger(LogStatus.INFO, this, "SubGreeks ret=" + ret);  
        }

        private void SubUnderlying()
        {
            Func.SystemLogger(LogStatus.INFO, this, "SubSymbolUnderlying:" + symbol_underlying);
            string ret;
            ret = Quote.SubSymbol(QuoteAPI, 1, symbol_underlying);
            Func.SystemLogger(LogStatus.INFO, this, "SubSymbol Underlying ret=" + ret);
        }


        #endregion
        #region 当滚到合约到期日临近时的提示
        /// <summary>
        /// 打开提示
        /// </summary>
        private void timeUpMsgOpen()
        {
            grid_msg.Visibility = Visibility.Visible;
            stackPanel_msg1.Visibility = Visibility.Visible;

            this.text_endDate.Text = m_end_date;

            // A symbol with neither prefix leaves text_context unchanged, so it keeps whatever
            // text it last held.
            if(m_symbol.StartsWith("TC.F."))
            {

                this.text_context.Text = Func.GetResource("NewOrderBox.k67", "期货合约临近到期日").ToString();

            }
            else if (m_symbol.StartsWith("TC.O."))
            {

                this.text_context.Text = Func.GetResource("NewOrderBox.k39", "期权合约临近到期日").ToString();

            }

            // The day count is joined directly to the resource text, e.g. m_left_day 3 with the
            // default text gives "(3day to end)".
            this.text_leftday.Text = "(" + m_left_day + Func.GetResource("NewOrderBox.k40", "day to end").ToString() + ")";

            Func.SystemLogger(LogStatus.INFO, this, "m_left_day <= mIn_left_day Symbol = " + orderData.Symbol + " EndDate = " + text_leftday.Text);
          
        }

        /// <summary>
        /// 关闭提示(第一个提示框)
        /// </summary>
        private void timeUpMsg1_Close()
        {
            // The grid is hidden only when panel two is Collapsed; panel one itself is only
            // Hidden, so it still keeps its layout space.
            if (stackPanel_msg2.Visibility == Visibility.Collapsed) grid_msg.Visibility = Visibility.Hidden;  
            stackPanel_msg1.Visibility = Visibility.Hidden;
        }
         /// <summary>
         /// 关闭提示
         /// </summary>
        private void timeUpMsg2_Close()
        {
            // Hides the whole message grid only while the first panel is not showing.
            if (stackPanel_msg1.Visibility != Visibility.Visible) grid_msg.Visibility = Visibility.Hidden;  
            // Collapsed here is what timeUpMsg1_Close checks before it hides the grid.
            stackPanel_msg2.Visibility = Visibility.Collapsed;
        }
        #endregion
    }
}
