/*
 * Container kinds stored in ChanViewMain's ContainType XML attribute.
 */
using System.Xml.Serialization;

namespace Smart.WinUI.Service
{
    public enum ContainerType
    {
        Menu,
        Detail,
        Input,
        Output,
        Speech
    }

}
