/*
 * Declares an outer Role_General contract with no fields of its own and six nested contracts, all
 * of them empty. Each of these types serializes to an empty message. No member of the outer class
 * refers to the nested types, so the nesting only scopes their names.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Role_General")]
    public class Role_General
    {

        [Serializable, ProtoContract(Name=@"Role_General_Base")]
        public class Role_General_Base
        {
        }

        [Serializable, ProtoContract(Name=@"Role_General_Culture")]
        public class Role_General_Culture
        {
        }

        [Serializable, ProtoContract(Name=@"Role_General_Degree")]
        public class Role_General_Degree
        {
        }

        [Serializable, ProtoContract(Name=@"Role_General_Pharmacy")]
        public class Role_General_Pharmacy
        {
        }

        [Serializable, ProtoContract(Name=@"Role_General_Property")]
        public class Role_General_Property
        {
        }

        [Serializable, ProtoContract(Name=@"Role_General_Skill")]
        public class Role_General_Skill
        {
        }
    }
}
