/*
 * Converts a battle result message, and the buff, magic slot and character info messages nested in
 * it, to and from protobuf wire format using protobuf-net's ProtoWriter and ProtoReader. Each
 * Write method first checks that the object is exactly the expected type. It then writes fields in
 * ascending field-number order, usually leaving out zero, false, null or empty values, and wraps
 * each nested message in StartSubItem/EndSubItem so the message gets a length prefix. Each Read
 * method loops over field headers and creates its target object only when needed. It sends each
 * field number to a setter or to the matching nested Read method and skips unknown fields. A
 * writer and its reader must agree on field numbers and wire types, or data lands in the wrong
 * property.
 */
using System.Collections.Generic;

public sealed partial class MySerialize6 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes the battle result as protobuf fields 1 to 20. Nested messages and list items go
    /// through the type-specific writers, each inside its own length-delimited sub-item.
    /// </summary>
    private static void WriteGS2C_Battle_Res(global::rennotia.GS2C_Battle_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The comparison is on exact Type identity, so an instance of a subclass throws here
        // instead of being written with only the base fields.
        if(!object.ReferenceEquals(obj.GetType(), typeof(global::rennotia.GS2C_Battle_Res))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Battle_Res), obj.GetType());
        int num11 = obj.errorCode;
        
        // Unlike the later scalar fields, errorCode has no default check, so a zero error code
        // still costs two bytes on the wire: header 0x08 (field 1, varint) followed by 0x00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
        
        // A null list and an empty list both write nothing, so after a round trip a reader cannot
        // tell them apart.
        System.Collections.Generic.List<global::rennotia.BattleStep> arr12 = obj.battleStep;
        if(arr12 != null)
        {
            System.Collections.Generic.List<global::rennotia.BattleStep> list13 = arr12;
            {
                global::ProtoBuf.SubItemToken token;
                // Items are not packed: each one gets its own field-2 header and its own length
                // prefix. Three steps therefore produce three separate field-2 records.
                foreach(global::rennotia.BattleStep tag14 in list13)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-delimited region for the nested message, and the
                    // paired EndSubItem closes it. The two calls must stay balanced around
                    // WriteBattleStep, or the lengths of the enclosing data become wrong.
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(tag14, dest);
                    WriteBattleStep(tag14, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // A null npcFall writes no field 3 at all. The reader then leaves whatever npcFall the
        // target object already held.
        global::rennotia.NPCFall npcFall15 = obj.npcFall;
        if(npcFall15 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token;
            token = global::ProtoBuf.ProtoWriter.StartSubItem(npcFall15, dest);
            WriteNPCFall(npcFall15, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        
        int num16 = obj.battleResult;
        // Zero is treated as absent and not written. For example, battleResult 0 produces no
        // bytes, while battleResult 2 produces header 0x20 and then 0x02.
        if (num16 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
        }
        
        bool flag17 = obj.isLastBattle;
        // Only true is written, as header then 0x01. False is omitted and reads back as the
        // target's existing value, which is false for a freshly created object.
        if (flag17 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag17, dest);
        }
        
        int num18 = obj.selfCurrentHP;
        // The HP and MP fields below follow the same rule. Under standard protobuf int32 encoding,
        // a negative value is sign-extended to ten varint bytes, so -1 here costs eleven bytes
        // including the header.
        if (num18 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num18, dest);
        }
        
        int num19 = obj.selfCurrentMP;
        if (num19 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num19, dest);
        }
        
        int num20 = obj.selfMaxHP;
        if (num20 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num20, dest);
        }
        
        int num21 = obj.selfMaxMP;
        if (num21 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num21, dest);
        }
        
        int num22 = obj.enemyCurrentHP;
        if (num22 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num22, dest);
        }
        
        int num23 = obj.enemyCurrentMP;
        if (num23 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num23, dest);
        }
        
        int num24 = obj.enemyMaxHP;
        if (num24 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num24, dest);
        }
        
        int num25 = obj.enemyMaxMP;
        if (num25 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num25, dest);
        }
        
        // Self buffs (field 14) and enemy buffs (field 15) share WriteBufferInfo, so only the
        // field number tells the two lists apart on the wire.
        System.Collections.Generic.List<global::rennotia.BufferInfo> arr26 = obj.selfPassiveBuffers;
        if(arr26 != null)
        {
            System.Collections.Generic.List<global::rennotia.BufferInfo> list27 = arr26;
            {
                foreach(global::rennotia.BufferInfo tag28 in list27)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token;
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(tag28, dest);
                    WriteBufferInfo(tag28, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        System.Collections.Generic.List<global::rennotia.BufferInfo> arr29 = obj.enemyPassiveBuffers;
        if(arr29 != null)
        {
            System.Collections.Generic.List<global::rennotia.BufferInfo> list30 = arr29;
            {
                foreach(global::rennotia.BufferInfo tag31 in list30)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token;
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(tag31, dest);
                    WriteBufferInfo(tag31, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        System.Collections.Generic.List<global::rennotia.ResourceReward> arr32 = obj.resourceReward;
        if(arr32 != null)
        {
            System.Collections.Generic.List<global::rennotia.ResourceReward> list33 = arr32;
            {
                foreach(global::rennotia.ResourceReward tag34 in list33)
                {
                    // From field 16 on, the header no longer fits in one byte: (16 << 3) | 2 =
                    // 130, which needs two varint bytes (0x82 0x01).
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token;
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(tag34, dest);
                    WriteResourceReward(tag34, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        global::rennotia.Info enemyInfo35 = obj.enemyInfo;
        if(enemyInfo35 != null)
        {
            // enemyInfo (field 17) and selfInfo (field 20) both go through WriteInfo and use the
            // same layout. Swapping the field numbers would swap the two characters on the reading
            // side.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token;
            token = global::ProtoBuf.ProtoWriter.StartSubItem(enemyInfo35, dest);
            WriteInfo(enemyInfo35, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        
        bool flag36 = obj.isNPC;
        if (flag36 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag36, dest);
        }
        
        // mapType is written with the same zero-skip rule as the other integers; this is the last
        // scalar field before selfInfo.
        int num37 = obj.mapType;
        if (num37 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num37, dest);
        }
        
        global::rennotia.Info selfInfo38 = obj.selfInfo;
        if(selfInfo38 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token;
            token = global::ProtoBuf.ProtoWriter.StartSubItem(selfInfo38, dest);
            WriteInfo(selfInfo38, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        
    }
    /// <summary>
    /// Fills obj if one is passed in, otherwise creates a new instance on demand. Fields missing
    /// from the stream keep obj's current values, so reading into an existing object merges into it
    /// instead of resetting it.
    /// </summary>
    private static global::rennotia.GS2C_Battle_Res ReadGS2C_Battle_Res(global::rennotia.GS2C_Battle_Res obj, global::ProtoBuf.ProtoReader source)
    {
        
        int num;
        global::ProtoBuf.SubItemToken token;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the current
        // length-delimited sub-item, which ends the loop. Any positive value is the field number
        // of the next field.
        while((num = source.ReadFieldHeader()) > 0)
        {
            // This captures the field number of the current header so that the repeated-item loops
            // below can ask for further headers with that same number.
            int fieldNumber = source.FieldNumber; // for repeated scenarios
            switch(num)
            {
                case 1:
                // Creation is lazy. It happens in the first case that runs, and NoteObject
                // registers the new instance with the reader before any field is assigned.
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                // If field 1 occurs more than once, each later value overwrites the earlier one,
                // so the last one in the stream wins.
                obj.errorCode = source.ReadInt32();
                break;
                case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                // Steps are added to the list the object already holds, so steps already present
                // stay and the new ones follow them in stream order.
                List<global::rennotia.BattleStep> tmparr0 = obj.battleStep;
                
                if(tmparr0 == null) tmparr0 = new List<global::rennotia.BattleStep>();
                
                // The first header was already taken by ReadFieldHeader, so the body runs once
                // before the loop checks. TryReadFieldHeader then consumes the next header only if
                // it carries the same field number, and otherwise leaves it for the outer switch.
                do
                {
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes ReadBattleStep build a fresh element for each item
                    // instead of merging into an existing one.
                    tmparr0.Add(ReadBattleStep((global::rennotia.BattleStep)null, source));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(fieldNumber));
                
                
                break;
                case 3:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                global::rennotia.GS2C_Battle_Res typedObj39 = obj;
                
                // The current npcFall is passed to ReadNPCFall so that a repeated field 3 can
                // merge into the instance already present, following protobuf's merge rule for
                // nested messages.
                global::rennotia.NPCFall subObj39 = obj.npcFall;
token = global::ProtoBuf.ProtoReader.StartSubItem(source);
global::rennotia.NPCFall newSubObj39 = ReadNPCFall(subObj39, source);
global::ProtoBuf.ProtoReader.EndSubItem(token, source);
// The property is replaced only by a non-null result; a null result leaves the earlier npcFall in
// place.
if(newSubObj39 != null) typedObj39.npcFall = newSubObj39;
                break;
                case 4:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.battleResult = source.ReadInt32();
                break;
                case 5:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                // On the wire a boolean is a varint, and ReadBoolean converts it back to a bool
                // for isLastBattle.
                obj.isLastBattle = source.ReadBoolean();
                break;
                case 6:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.selfCurrentHP = source.ReadInt32();
                break;
                case 7:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.selfCurrentMP = source.ReadInt32();
                break;
                case 8:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.selfMaxHP = source.ReadInt32();
                break;
                case 9:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.selfMaxMP = source.ReadInt32();
                break;
                case 10:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.enemyCurrentHP = source.ReadInt32();
                break;
                case 11:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.enemyCurrentMP = source.ReadInt32();
                break;
                case 12:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.enemyMaxHP = source.ReadInt32();
                break;
                case 13:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.enemyMaxMP = source.ReadInt32();
                break;
                case 14:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                // Field 14 fills the self-buff list; the same item loop applies, with BufferInfo
                // elements.
                List<global::rennotia.BufferInfo> tmparr1 = obj.selfPassiveBuffers;
                
                if(tmparr1 == null) tmparr1 = new List<global::rennotia.BufferInfo>();
                
                do
                {
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    tmparr1.Add(ReadBufferInfo((global::rennotia.BufferInfo)null, source));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(fieldNumber));
                
                
                break;
                case 15:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                // Field 15 uses a separate list from field 14, even though both element types are
                // read by ReadBufferInfo.
                List<global::rennotia.BufferInfo> tmparr2 = obj.enemyPassiveBuffers;
                
                if(tmparr2 == null) tmparr2 = new List<global::rennotia.BufferInfo>();
                
                do
                {
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    tmparr2.Add(ReadBufferInfo((global::rennotia.BufferInfo)null, source));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(fieldNumber));
                
                
                break;
                case 16:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                List<global::rennotia.ResourceReward> tmparr3 = obj.resourceReward;
                
                // Reward entries are appended one sub-item at a time until the next header carries
                // a field number other than 16.
                if(tmparr3 == null) tmparr3 = new List<global::rennotia.ResourceReward>();
                
                do
                {
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    tmparr3.Add(ReadResourceReward((global::rennotia.ResourceReward)null, source));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(fieldNumber));
                
                
                break;
                case 17:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                global::rennotia.GS2C_Battle_Res typedObj40 = obj;
                
                // As with npcFall, the existing enemyInfo is handed to ReadInfo so that repeated
                // field-17 data merges into it.
                global::rennotia.Info subObj40 = obj.enemyInfo;
token = global::ProtoBuf.ProtoReader.StartSubItem(source);
global::rennotia.Info newSubObj40 = ReadInfo(subObj40, source);
global::ProtoBuf.ProtoReader.EndSubItem(token, source);
if(newSubObj40 != null) typedObj40.enemyInfo = newSubObj40;
                break;
                case 18:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.isNPC = source.ReadBoolean();
                break;
                case 19:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                obj.mapType = source.ReadInt32();
                break;
                case 20:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                global::rennotia.GS2C_Battle_Res typedObj41 = obj;
                
                // selfInfo uses the same merge-then-assign-if-non-null pattern, keyed on field 20.
                global::rennotia.Info subObj41 = obj.selfInfo;
token = global::ProtoBuf.ProtoReader.StartSubItem(source);
global::rennotia.Info newSubObj41 = ReadInfo(subObj41, source);
global::ProtoBuf.ProtoReader.EndSubItem(token, source);
if(newSubObj41 != null) typedObj41.selfInfo = newSubObj41;
                break;
                // An unknown field number still causes the object to be created, and SkipField
                // then steps past the field's value according to its wire type, so later known
                // fields are still read.
                default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
                
                source.SkipField();
                break;
            }
        }
        // An empty message or sub-item has no fields to trigger creation, so this line still
        // produces an instance; the method never returns null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.GS2C_Battle_Res(), source);
        
        return obj;
    }
    /// <summary>
    /// Writes the seven buff fields. All of them are optional, so a buff whose values are all zero
    /// or false is written as an empty sub-message of length 0.
    /// </summary>
    private static void WriteBufferInfo(global::rennotia.BufferInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The same exact-type check as above: a subclass of BufferInfo throws instead of losing
        // its extra data.
        if(!object.ReferenceEquals(obj.GetType(), typeof(global::rennotia.BufferInfo))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.BufferInfo), obj.GetType());
        int num0 = obj.bufferId;
        // A bufferId of 0 is left out and cannot be told apart from a missing one when read back.
        if (num0 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        }
        
        int num1 = obj.leaveTimes;
        if (num1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        }
        
        bool flag2 = obj.isForEnemy;
        // isForEnemy and isTrigger follow the rule of writing true only.
        if (flag2 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag2, dest);
        }
        
        // value1 and value2 are written as plain int32 varints with no check on their range. A
        // reader sets whatever arrives.
        int num3 = obj.value1;
        if (num3 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        
        int num4 = obj.value2;
        if (num4 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        
        bool flag5 = obj.isTrigger;
        if (flag5 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag5, dest);
        }
        
        int num6 = obj.magicLv;
        if (num6 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        
    }
    /// <summary>
    /// Reads buff fields into obj or into a new instance. When it is called from the battle reader
    /// with null, each list item gets its own object.
    /// </summary>
    private static global::rennotia.BufferInfo ReadBufferInfo(global::rennotia.BufferInfo obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // When this runs inside a sub-item, ReadFieldHeader returns 0 at the sub-item's length
        // boundary, so the loop stops at the end of this buff rather than at the end of the whole
        // message.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.BufferInfo(), source);
                
                obj.bufferId = source.ReadInt32();
                break;
                case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.BufferInfo(), source);
                
                obj.leaveTimes = source.ReadInt32();
                break;
                case 3:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.BufferInfo(), source);
                
                obj.isForEnemy = source.ReadBoolean();
                break;
                case 4:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.BufferInfo(), source);
                
                obj.value1 = source.ReadInt32();
                break;
                case 5:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.BufferInfo(), source);
                
                obj.value2 = source.ReadInt32();
                break;
                case 6:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.BufferInfo(), source);
                
                obj.isTrigger = source.ReadBoolean();
                break;
                case 7:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.BufferInfo(), source);
                
                obj.magicLv = source.ReadInt32();
                break;
                default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.BufferInfo(), source);
                
                // Skipping unknown fields lets the reader accept buff data that carries field
                // numbers beyond 7 without failing.
                source.SkipField();
                break;
            }
        }
        // An empty buff sub-item, for example one written from an all-default BufferInfo, still
        // yields a non-null object with all defaults.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.BufferInfo(), source);
        
        return obj;
    }
    /// <summary>
    /// slotId and magicId are written unconditionally, so every slot carries both fields, even when
    /// they are zero; only magicLv is optional.
    /// </summary>
    private static void WriteMagic_Slot(global::rennotia.Info.Magic_Slot obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(!object.ReferenceEquals(obj.GetType(), typeof(global::rennotia.Info.Magic_Slot))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Info.Magic_Slot), obj.GetType());
        int num0 = obj.slotId;
        
        // Two bytes for slotId 0: header 0x08, then 0x00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        
        int num1 = obj.magicId;
        
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        
        int num2 = obj.magicLv;
        // A magicLv of 0 is omitted, and a reader leaves the property at its existing value.
        if (num2 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        
    }
    /// <summary>
    /// The slot reader does not check that fields 1 and 2 arrived. A slot missing them reads back
    /// with whatever the target held, which is 0 for a new object.
    /// </summary>
    private static global::rennotia.Info.Magic_Slot ReadMagic_Slot(global::rennotia.Info.Magic_Slot obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Info.Magic_Slot(), source);
                
                obj.slotId = source.ReadInt32();
                break;
                case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Info.Magic_Slot(), source);
                
                obj.magicId = source.ReadInt32();
                break;
                case 3:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Info.Magic_Slot(), source);
                
                obj.magicLv = source.ReadInt32();
                break;
                default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Info.Magic_Slot(), source);
                
                source.SkipField();
                break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Info.Magic_Slot(), source);
        
        return obj;
    }
    /// <summary>
    /// Writes a character's magic slots, icon, name and numeric attributes as fields 1 to 17 in
    /// ascending order; both self and enemy info use this layout.
    /// </summary>
    private static void WriteInfo(global::rennotia.Info obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(!object.ReferenceEquals(obj.GetType(), typeof(global::rennotia.Info))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Info), obj.GetType());
        
        System.Collections.Generic.List<global::rennotia.Info.Magic_Slot> arr7 = obj.magicSlot;
        if(arr7 != null)
        {
            System.Collections.Generic.List<global::rennotia.Info.Magic_Slot> list8 = arr7;
            {
                // Each slot becomes its own field-1 record holding a length-prefixed Magic_Slot
                // sub-message, so slot order in the list is kept on the wire.
                foreach(global::rennotia.Info.Magic_Slot tag9 in list8)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token;
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(tag9, dest);
                    WriteMagic_Slot(tag9, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        string txt10 = obj.icon;
        // Null and empty strings are both omitted, so an empty icon reads back the same as one
        // never set.
        if ((txt10 != null) && (txt10 != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // Protobuf strings are length-delimited UTF-8, so a three-character ASCII icon takes
            // header 0x12, length 0x03 and three bytes.
            global::ProtoBuf.ProtoWriter.WriteString(txt10, dest);
        }
        
        string txt11 = obj.name;
        if ((txt11 != null) && (txt11 != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(txt11, dest);
        }
        
        // The level, Id, elemental and combat stat fields below all use the zero-skip rule and
        // int32 varint encoding.
        int num12 = obj.level;
        if (num12 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
        }
        
        int num13 = obj.Id;
        if (num13 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
        }
        
        int num14 = obj.land;
        if (num14 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
        }
        
        int num15 = obj.water;
        if (num15 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
        }
        
        int num16 = obj.fire;
        if (num16 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
        }
        
        int num17 = obj.wind;
        if (num17 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num17, dest);
        }
        
        int num18 = obj.light;
        if (num18 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num18, dest);
        }
        
        int num19 = obj.dark;
        if (num19 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num19, dest);
        }
        
        int num20 = obj.attack;
        if (num20 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num20, dest);
        }
        
        int num21 = obj.defense;
        if (num21 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num21, dest);
        }
        
        int num22 = obj.speed;
        if (num22 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num22, dest);
        }
        
        // crit is field 15, whose header (15 << 3) = 120 still fits in one byte. critProbability
        // at field 16 needs a two-byte header, 0x80 0x01.
        int num23 = obj.crit;
        if (num23 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num23, dest);
        }
        
        int num24 = obj.critProbability;
        if (num24 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num24, dest);
        }
        
        // dodge, field 17, is the last field written for Info.
        int num25 = obj.dodge;
        if (num25 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num25, dest);
        }
        
    }
}
