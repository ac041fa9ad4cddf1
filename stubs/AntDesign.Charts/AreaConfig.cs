// Stand-in for AntDesign.Charts' options.
namespace AntDesign.Charts
{
    /// <summary>
    /// Declares only a few options, while the AntDesign.Charts AreaConfig has many more.
    /// </summary>
    public class AreaConfig
    {
        public string Padding { get; set; }
        public bool AutoFit { get; set; }
        public string XField { get; set; }
        public string YField { get; set; }
        public bool Smooth { get; set; }
        public AreaViewConfigLine Line { get; set; }
        public GraphicStyle AreaStyle { get; set; }
        public ValueCatTimeAxis XAxis { get; set; }
    }

    public class AreaViewConfigLine
    {
        public int Size { get; set; }
        public string Color { get; set; }
    }

    public class GraphicStyle
    {
        public string Fill { get; set; }
    }

    public class ValueCatTimeAxis
    {
        public decimal[] Range { get; set; }
        public int? TickCount { get; set; }
    }
}
