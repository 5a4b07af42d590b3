// Stand-in for the trading platform's quote API (TCoreAPI, TCQuoteWrapperAPILib), a host program that
// runs on Windows and is not rebuilt: it records the subscriptions the order box asks for.
using System.Collections.Generic;
using TCQuoteWrapperAPILib;
namespace TCQuoteWrapperAPILib
{
    public class QuoteAPI
    {
        public HashSet<string> Symbols = new HashSet<string>();
        public HashSet<string> Greeks = new HashSet<string>();
    }
}
namespace TCoreAPI
{
    public static class Quote
    {
        public static string SubSymbol(QuoteAPI api, int type, string symbol)
        {
            return Subscribe(api.Symbols, symbol);
        }

        public static string SubGreeks(QuoteAPI api, string symbol, string greeksType)
        {
            return Subscribe(api.Greeks, symbol);
        }

        private static string Subscribe(HashSet<string> subscribed, string symbol)
        {
            if (string.IsNullOrEmpty(symbol)) return "fail: no symbol";
            subscribed.Add(symbol);
            return "ok: " + symbol;
        }
    }
}
