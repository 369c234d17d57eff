namespace Talmerex.VisualGuard.WebConsole.Injector;

/// <summary>
/// Serializer interface
/// </summary>
public interface IVGSerializer
{

    /// <summary>
    /// Serializes object to a string
    /// </summary>
    /// <typeparam name="T">Type of object to serialize</typeparam>
    /// <param name="obj">Object instance</param>
    /// <returns>Serialized string</returns>
    string Serialize<T>(T obj);

    /// <summary>
    /// Deserializes a string into a T object instance
    /// </summary>
    /// <typeparam name="T">Type to deserialize into</typeparam>
    /// <param name="strContents">String contents to deserialize</param>
    /// <returns>Deserialized type</returns>
    T? Deserialize<T>(string strContents);

}
