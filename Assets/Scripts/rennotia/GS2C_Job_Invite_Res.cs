/*
 * Defines the reply that carries an error code and a list of job invitations, serialized by
 * protobuf-net from the ProtoContract and ProtoMember attributes. The outer message owns a
 * getter-only list, and decoding adds nested Job_Invite records to that same list instead of
 * assigning a new one. Every scalar field in both classes is marked required, so each value is
 * written on every serialization, zeros included.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using rennotia;

namespace rennotia
{
  [Serializable, ProtoContract(Name=@"GS2C_Job_Invite_Res")]
  public class GS2C_Job_Invite_Res
  {
    public GS2C_Job_Invite_Res() {}
    
    /// <summary>
    /// TwosComplement makes this a plain varint: 0 costs one value byte, but any negative code is
    /// sign-extended to ten bytes.
    /// </summary>
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Created once and never replaced; an empty list writes nothing for field 2, and each entry
    /// becomes its own length-delimited field-2 record.
    /// </summary>
    private readonly List<GS2C_Job_Invite_Res.Job_Invite> _inviteMes = new List<GS2C_Job_Invite_Res.Job_Invite>();
    [ProtoMember(2, Name=@"inviteMes", DataFormat = DataFormat.Default)]
    public List<GS2C_Job_Invite_Res.Job_Invite> inviteMes
    {
      get { return _inviteMes; }
    }
      
    [Serializable, ProtoContract(Name=@"Job_Invite")]
    public class Job_Invite
    {
      public Job_Invite() {}
      
      /// <summary>
      /// A 64-bit id, so values beyond the int range round-trip.
      /// </summary>
      private long _id;
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public long id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _name;
      [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _type;
      [ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      private int _money;
      [ProtoMember(4, IsRequired = true, Name=@"money", DataFormat = DataFormat.TwosComplement)]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }
      private int _exp;
      [ProtoMember(5, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
      public int exp
      {
        get { return _exp; }
        set { _exp = value; }
      }
      private string _familyId;
      [ProtoMember(6, IsRequired = true, Name=@"familyId", DataFormat = DataFormat.Default)]
      public string familyId
      {
        get { return _familyId; }
        set { _familyId = value; }
      }
    }
    
  }
}
