/*
 * Reads and writes named properties of one property collection, and reaches nested collections as
 * child serializers, as cleared or appended lists, or as dictionaries keyed by int. Values are
 * written through typed SetProperty overloads that each return a bool, and read through typed
 * getters that take a fallback default. Serialize turns the whole collection into a string, while
 * GetElement and SetElement exchange raw XElement nodes.
 */
using System.Xml.Linq;

namespace MileNia.Shared.Data.Serialization;

public interface IPropertyCollectionSerializer
{
    bool RaisePropertyChangedEvents { get; set; }

    IPropertyCollectionSerializer GetChildPropertyCollectionSerializer(string childRootName);

    /// <summary>
    /// itemName and keyPropertyName are passed through so that child items of a list or dictionary
    /// can be named and keyed.
    /// </summary>
    IPropertyCollectionSerializerCollection GetChildPropertyCollectionSerializerCollection(string collectionName, string itemName);

    IPropertyCollectionSerializerDictionary GetChildPropertyCollectionSerializerDictionary(string dictionaryName, string itemName, string keyPropertyName);

    bool ContainsProperty(string propertyName);

    bool SetProperty(string propertyName, string value);

    bool SetProperty(string propertyName, int value);

    bool SetProperty(string propertyName, double value);

    bool SetProperty(string propertyName, bool value);

    bool SetProperty(string propertyName, Guid value);

    bool SetProperty(string propertyName, byte[] value);

    /// <summary>
    /// Removes the property with the given name.
    /// </summary>
    bool RemoveProperty(string propertyName);

    /// <summary>
    /// Retrieves a property or pushes default value
    /// </summary>
    bool TryGetProperty(string propertyName, out string value);

    TEnum GetEnum<TEnum>(string property, TEnum defaultValue);

    bool GetBool(string property, bool defaultValue);

    double GetDouble(string property, double defaultValue);

    int GetInt32(string property, int defaultValue);

    /// <summary>
    /// If the caller passes no default, defaultValue is null.
    /// </summary>
    string GetString(string property, string defaultValue = null);

    string[] GetStringArray(string property);

    byte[] GetByteArray(string property);

    XElement GetElement(string name);

    void SetElement(string name, XElement element);

    string Serialize();
}
