/*
 * Holds one order box's contract. SetSymbol stores the symbol, underlying and end date, calls
 * SubTion, and calls SubUnderlying only when an underlying is given. It then turns the yyyyMMdd
 * end date into days left and calls timeUpMsgOpen when that count is at most the static threshold
 * shared by every box. The two close buttons each call their own close method.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using TCQuoteWrapperAPILib;
namespace NewOrderBox
{
    /// <summary>
    /// OrderBox.xaml 
    /// </summary>
    public partial class OrderBox : UserControl
    {
        /// <summary>
        /// 到期日提示的天数
        /// </summary>
        public static int mIn_left_day = 5;

        private OrderData orderData = new OrderData();
        private QuoteAPI QuoteAPI = new QuoteAPI();
        private string symbol_underlying;
        private string m_symbol;
        private string m_end_date;
        private int m_left_day;

        public OrderBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置合约: 订阅报价, 到期日(yyyyMMdd)临近时打开提示
        /// </summary>
        public void SetSymbol(string symbol, string underlying, string end_date)
        {
            orderData.Symbol = m_symbol = symbol;
            symbol_underlying = underlying;
            m_end_date = end_date;
            SubTion();
            if (!string.IsNullOrEmpty(underlying)) SubUnderlying();
            DateTime endDate;
            // An end date that fails to parse skips the reminder and leaves m_left_day unchanged.
            if (DateTime.TryParseExact(end_date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out endDate))
            {
                // Both dates fall at midnight, so Days counts whole days. An end date three days
                // ahead gives 3, which is at most 5, so the reminder opens. Past dates give
                // negative counts and open it as well.
                m_left_day = (endDate - DateTime.Today).Days;
                if (m_left_day <= mIn_left_day) timeUpMsgOpen();
            }
        }

        private void button_msg1Close_Click(object sender, RoutedEventArgs e)
        {
            timeUpMsg1_Close();
        }

        private void button_msg2Close_Click(object sender, RoutedEventArgs e)
        {
            timeUpMsg2_Close();
        }
    }

    /// <summary>
    /// 委托单
    /// </summary>
    public class OrderData
    {
        public string Symbol;
    }
}
