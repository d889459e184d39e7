// Stand-in for the analytics service: prints each event on the console instead of sending it.
namespace Dordevel
{
    public static class Analitics
    {
        public static void IndicatorIsUsed(string eventName, bool value) =>
            System.Console.WriteLine($"analytics: {eventName} {value}");
    }
}
