using Talmerex.VisualExpert.VERuleEngine;
using System;

namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// Model class for creating Visual Expert charts where:
/// - ArgumentName is the X-axis name/label
/// - ArgumentValue is the X-axis numeric or string value
/// - Data is the Y-axis numeric or string value
/// </summary>
/// <typeparam name="TArgumentName">Type for argument name/label (typically string)</typeparam>
/// <typeparam name="TArgumentValue">Type for argument value (typically numeric or string)</typeparam>
/// <typeparam name="TData">Type for data values (typically numeric or string)</typeparam>
public class VEChart<TArgumentName, TArgumentValue, TData>
{
    /// <summary>
    /// Only string, int and long pass this check. Double, decimal or short make the constructor
    /// throw.
    /// </summary>
    protected internal Type[] _allowedTypes = [typeof(string), typeof(int), typeof(long)];

    /// <summary>
    /// This runs for every derived chart as well, so a disallowed type such as
    /// VEChart&lt;double&gt; compiles but fails at construction.
    /// </summary>
    public VEChart()
    {
        if (!_allowedTypes.Contains(typeof(TArgumentValue)))
        {
            throw new InvalidOperationException("Only string and numeric types are allowed.");
        }
    }
    
    /// <summary>
    /// The X-axis name/label for this data point
    /// </summary>
    public TArgumentName ArgumentName { get; set; }
    
    /// <summary>
    /// The X-axis value for this data point
    /// </summary>
    public TArgumentValue ArgumentValue { get; set; }
    
    /// <summary>
    /// Optional additional data to attach to this point
    /// </summary>
    public TData? Data { get; set; }
}

/// <summary>
/// Simplified chart model with string type for data values
/// </summary>
public class VEChart<TArgumentName, TArgumentValue> : VEChart<TArgumentName, TArgumentValue, string>
{
}

/// <summary>
/// Simplified chart model with string type for argument name (common case for most charts)
/// </summary>
public class VEChart<TArgumentValue> : VEChart<string, TArgumentValue>
{
}

/// <summary>
/// Both the argument value type and the series value type must be string, int or long, or
/// construction throws.
/// </summary>
public class VEChartWithSeries<TArgumentName, TArgumentValue, TSeriesName, TSeriesValue, TData> : VEChart<TArgumentName, TArgumentValue, TData>
{
    /// <summary>
    /// The base constructor has already checked TArgumentValue. This adds the same check for
    /// TSeriesValue before any member is set.
    /// </summary>
    public VEChartWithSeries()
    {
        if (!_allowedTypes.Contains(typeof(TSeriesValue)))
        {
            throw new InvalidOperationException("Only string and numeric types are allowed.");
        } 
    }
    
    /// <summary>
    /// The category name for this data point (used for series comparison)
    /// </summary>
    public TSeriesName SeriesName { get; set; }
    
    /// <summary>
    /// The category value for this data point (used for series comparison)
    /// </summary>
    public TSeriesValue SeriesValue { get; set; }
}

public class VEChartWithSeries<TArgumentValue, TSeriesValue, TData> : VEChartWithSeries<string, TArgumentValue, string, TSeriesValue, TData>
{
}

public class VEChartWithSeries<TArgumentValue, TSeriesValue> : VEChartWithSeries<string, TArgumentValue, string, TSeriesValue, string>
{
}
