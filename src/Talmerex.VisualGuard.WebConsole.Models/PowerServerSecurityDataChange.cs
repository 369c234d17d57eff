using System;
using Newtonsoft.Json;

/// <summary>
/// Structure that contains information about a modification done on a SecurityData component of PowerServer
/// </summary>
public class PowerServerSecurityDataChange
{
    #region Properties


    /// <summary>
    /// Identifier of the modified entry, typed as Object so that any key shape can be serialized
    /// under "key".
    /// </summary>
    [JsonProperty("key")]
    public Object Key { get; set; }

    /// <summary>
    /// Change done on the data. (e.g. Insert, Update and Delete)
    /// </summary>
    [JsonProperty("type")]
    public String Type { get; set; }

    /// <summary>
    /// Data affected by the modification
    /// </summary>
    [JsonProperty("data")]
    public Object Data { get; set; }

    /// <summary>
    /// Type of component that returns the modified data (e.g If an user was added in the Security Data, the type will be Security.User).
    /// </summary>
    [JsonProperty("componentType")]
    public String ComponentType { get; set; }
    #endregion Properties
}
