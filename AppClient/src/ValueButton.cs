namespace AppClient
{
    /// <summary>
    /// 混音点按钮: crosspoint button of RouteControl, named "In&lt;i&gt;-&lt;output&gt;" and showing
    /// the gain as text. It is a head button: a click toggles Selected, and RouteControl then sets
    /// it back to the crosspoint's stored mute state.
    /// </summary>
    public class ValueButton : HeadButton
    {
    }
}
