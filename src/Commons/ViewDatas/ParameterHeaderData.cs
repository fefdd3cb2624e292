/*
 * Describes a table for the UI. It states whether rows can be added and deleted, and holds a list
 * of column descriptors and a string-to-string map of child data. The list and the map start
 * empty.
 */
using com.evrivo.lib.parametrages.Back.Enum;
using com.evrivo.lib.parametrages.Commons.Enum;

namespace com.evrivo.lib.parametrages.Commons.ViewDatas;

public class ParameterHeaderData
{
    public bool Addable { get; set; }
    public bool Deletable { get; set; }
    public List<ParameterHeaderColumn> EntityHeaders { get; set; } = new List<ParameterHeaderColumn>();
    public Dictionary<string, string> ChildsData { get; set; } = new Dictionary<string, string>();

    public class ParameterHeaderColumn
    {
        /// <summary>
        /// Each string property of a column starts as an empty string rather than null.
        /// </summary>
        public string Name                                    { get; set; } = "";
        public string PropertyName                            { get; set; } = "";
        public string EntityAttributeName                     { get; set; } = "";
        /// <summary>
        /// Defaults to an asterisk rather than an empty string.
        /// </summary>
        public string DocTypes                                { get; set; } = "*";
        public EParameterType        EParameterType           { get; set; }
        public EParameterDisplayType EParameterDisplayType    { get; set; }
        /// <summary>
        /// False unless set by whoever builds the column.
        /// </summary>
        public bool                  IsRequired               { get; set; }
    }
}
