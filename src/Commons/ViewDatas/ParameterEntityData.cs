using com.evrivo.lib.parametrages.Back.Enum;
using com.evrivo.lib.parametrages.Commons.Interfaces;

namespace com.evrivo.lib.parametrages.Commons.ViewDatas;

public class ParameterEntityData<T> where T : class, IParametrable, new()
{
    private readonly Type _type;
    public T Data { get; set; } = new T();
    public bool CanBeDeleted { get; set; } = false;
    public Dictionary<string, string> ForeignData { get; set; } = new Dictionary<string, string>();

    public ParameterEntityData()
    {
        // The type is captured once, so each property access below does not repeat typeof(T).
        _type = typeof(T);
    }

    /// <summary>
    /// Permet de récuperer la valeur d'une propriété
    /// </summary>
    /// <param name="propertyName">le nom de la propriété</param>
    /// <returns></returns>
    public object? GetPropertyValue(string propertyName)
    {
        // Looks up only public instance properties, with case-sensitive names. An unknown name
        // returns null.
        return _type.GetProperty(propertyName)?.GetValue(Data);
    }

    /// <summary>
    /// Permet de définir la valeur d'une propriété
    /// </summary>
    /// <param name="propertyName">le nom de la propriété</param>
    /// <param name="value">la valeur à stocker</param>
    public void SetPropertyValue(string propertyName, object? value)
    {
        // An unknown name is silently ignored. A value of the wrong type makes SetValue throw
        // ArgumentException.
        _type.GetProperty(propertyName)?.SetValue(Data, value);
    }

    /// <summary>
    /// Permet de récupérer la valeur d'une propriété sous forme de string selon son type
    /// </summary>
    /// <param name="propertyName">le nom de la propriété</param>
    /// <param name="type">le type souhaité</param>
    /// <returns></returns>
    /// <exception cref="Exception">exception dans le cas ou le type n'est pas supporté</exception>
    public string? GetPropertyValueFormat(string propertyName, EParameterType type)
    {
        object? value = GetPropertyValue(propertyName);
        // Every supported branch returns a non-null string, so empty or mismatched values become
        // "".
        string? val = "";
        switch (type)
        {
            case EParameterType.Date:
                // A boxed DateTime converts to DateTime?. Any other value or null gives "".
                val = (value as DateTime?)?.ToString("dd/MM/yyyy") ?? "";
                break;
            case EParameterType.Text:
            case EParameterType.Color:
            case EParameterType.Entite:
            case EParameterType.Document:
                val = (value as string) ?? "";
                break;
            case EParameterType.CheckBox:
                // ?? binds tighter than ?:, so a null or non-bool value shows "non".
                val = (value as bool?) ?? false ? "oui" : "non";
                break;
            default:
                // Any new EParameterType member must be added here, or displaying it throws.
                throw new Exception("Le parametre de type " + type + " n'est pas implémenté pour l'affichage");
        }

        return val;
    }
}
