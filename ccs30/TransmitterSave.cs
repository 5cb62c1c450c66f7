/*
 * Holds a list of key/value pairs in a shape that XmlSerializer can write to XML and read back.
 * Each DictionaryEntry exposes its Key and Value as object, so the serializer learns the concrete
 * runtime types only from the XmlInclude attributes on the class. The list is set and read through
 * one property, and the parameterless constructor lets the serializer create the instance before
 * it fills that property.
 */
using System.Collections.Generic;

namespace ccs30
{
    // Because Key and Value are typed object, XmlSerializer can write an entry only when its
    // runtime type is a simple built-in type such as a string or number, or one of the types named
    // here. Each included type is written with an xsi:type marker, so deserialization can rebuild
    // the same type. Storing an instance of any other class in an entry makes serialization fail,
    // so a new class that goes into the list must be added here first.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TS30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TS30_X2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TS30_X2P_523))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TS30_X2P_524))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.THB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TLeo1x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TLex1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TLeo3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TLeo12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TLeoRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TDCX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TdV2PS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TCastello))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TdV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TK114))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TK114BT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TLeo5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TDCX_CTD))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.Transmitter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.Channel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.PChannel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.TChannel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.SChannel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.CChannel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.AChannel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.ConductivityChannel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.VoltageChannel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.CurrentChannel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F30Double))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.FZero))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F100Boolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F100MaskedByte))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F100Nibble))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F32Boolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F32Nibble))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F32MaskedByte))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F32Byte))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.FByte))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.FuInt16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F100String))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F_MODBUS_Double))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F_MODBUS_String))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F_MODBUS_U16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Garviza.Device.F_MODBUS_U8))]
    public class TransmitterSave
    {
        // Stays null until a caller or the serializer sets it, because nothing in this class
        // creates the list. Code that reads it must handle null, and a null list is written with
        // no element for it.
        private List<System.Collections.DictionaryEntry> transmitterList;
        // XmlSerializer reads and writes the list through this public get/set pair. The setter
        // keeps the caller's list instance instead of copying it, so later changes to that list
        // show up in what is saved.
        public List<System.Collections.DictionaryEntry> TransmitterList
        {
            get { return this.transmitterList; }
            set { this.transmitterList = value; }
        }

        // XmlSerializer needs a public parameterless constructor to create the object before it
        // assigns TransmitterList during deserialization.
        public TransmitterSave() { }
    }
}
