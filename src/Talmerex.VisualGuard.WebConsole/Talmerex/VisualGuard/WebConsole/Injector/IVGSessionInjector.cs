namespace Talmerex.VisualGuard.WebConsole.Injector;

/// <summary>
///  Injector to Supported Session injector methods
/// </summary>
public interface IVGSessionInjector
{
    /// <summary>
    /// Gets a value from IIS Session
    /// </summary>
    /// <typeparam name="T">An IIS Session object</typeparam>
    /// <param name="key">Key value to search on</param>
    /// <returns>IIS Session object of type T if it exists</returns>
    T? GetValue<T>(string key) where T : class;

    /// <summary>
    /// Sets an IIS Session object into the session
    /// </summary>
    /// <typeparam name="T">IIS Session object</typeparam>
    /// <param name="key">Key value to reference</param>
    /// <param name="value">Value of the session object</param>
    void SetValue<T>(string key, T value) where T : class;

    /// <summary>
    /// Sets a byte value into the IIS Session
    /// </summary>
    /// <param name="key">Key reference</param>
    /// <param name="value">Value of the session object</param>
    void SetValue(string key, byte[] value);

    /// <summary>
    /// Returns the string value value in the IIS Session
    /// </summary>
    /// <param name="key">Key reference</param>
    /// <returns>IIS session object</returns>
    string? GetValue(string key);


    /// <summary>
    /// Returns a byte value for the IIS Session object class
    /// </summary>
    /// <param name="key">Key reference</param>
    /// <returns>Byte array of the IIS Session object</returns>
    byte[]? GetByteValue(string key);

    /// <summary>
    /// Sets a string value into the IIS Session object
    /// </summary>
    /// <param name="key">Key reference</param>
    /// <param name="value">Value of the session object</param>
    void SetValue(string key, string value);

    /// <summary>
    /// Removes a session object from the IIS Session
    /// </summary>
    /// <param name="key">Key reference</param>
    void Remove(string key);

    /// <summary>
    /// Checks if the IIS session object exists in the session
    /// </summary>
    /// <param name="key">Key reference</param>
    /// <returns>True if key exists, False if it does not</returns>
    bool IsExists(string key);

    /// <summary>
    /// Clears the IIS Session objects by key reference
    /// </summary>
    /// <param name="key">Key reference</param>
    void Clear(string key);

    /// <summary>
    /// Clears all the IIS Session objects
    /// </summary>
    void Clear();
}
