/// <summary>
/// Bundles a MoneyVisual with the start and end values to animate between; the end value defaults
/// to zero.
/// </summary>
public struct DataForAnimateValues
{
    public MoneyVisual moneyVisual;
    public float ValueFrom;
    public float ValueTo;

    public DataForAnimateValues(MoneyVisual visual, float valueFrom, float valueTo = 0)
    {
        this.moneyVisual = visual;
        this.ValueFrom = valueFrom;
        this.ValueTo = valueTo;
    }
}
