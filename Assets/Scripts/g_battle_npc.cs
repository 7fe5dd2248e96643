/*
 * Moves battle NPC rows between memory and a bintalk stream. A row is two strings and thirty-five
 * ints written in declared order, and deserialize reads them back in that same order, stopping at
 * the first failed read. The table writes its row count, then each row, and reads the count back
 * to know how many rows to build and append.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One battle NPC: level, stats, six magic slots with their levels, element powers and resistances.
/// </summary>
public class g_battle_npc {
public int       id;
public string    name;
public string    icon;
public int       level;
/// <summary>
/// Kept as an int on the wire, written and read like the other stats.
/// </summary>
public int       isBoss;
public int       HP;
public int       MP;
public int       attack;
public int       defense;
public int       speed;
public int       crit;
public int       critPro;
public int       dodge;
/// <summary>
/// Element powers, one per element in the order fire, water, wind, land, light, dark; the
/// resistance fields below use the same order with an R suffix.
/// </summary>
public int       fire;
public int       water;
public int       wind;
public int       land;
public int       light;
public int       dark;
public int       fireR;
public int       waterR;
public int       windR;
public int       landR;
public int       lightR;
public int       darkR;
/// <summary>
/// The six magic ids come first and their six levels follow as a separate block, so magic3 pairs
/// with magic3level by index, not by position in the stream.
/// </summary>
public int       magic1;
public int       magic2;
public int       magic3;
public int       magic4;
public int       magic5;
public int       magic6;
public int       magic1level;
public int       magic2level;
public int       magic3level;
public int       magic4level;
public int       magic5level;
public int       magic6level;

    /// <summary>
    /// Strings start empty rather than null, so a row built here and serialized at once has defined
    /// text fields.
    /// </summary>
    public g_battle_npc() {
        name = string.Empty;
        icon = string.Empty;
    }

    /// <summary>
    /// This sequence is the wire layout: every field is written once, in declared order, and
    /// deserialize has to mirror it field for field.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, id);
        ProtocolWriter.write(__w__, name);
        ProtocolWriter.write(__w__, icon);
        ProtocolWriter.write(__w__, level);
        ProtocolWriter.write(__w__, isBoss);
        ProtocolWriter.write(__w__, HP);
        ProtocolWriter.write(__w__, MP);
        ProtocolWriter.write(__w__, attack);
        ProtocolWriter.write(__w__, defense);
        ProtocolWriter.write(__w__, speed);
        ProtocolWriter.write(__w__, crit);
        ProtocolWriter.write(__w__, critPro);
        ProtocolWriter.write(__w__, dodge);
        ProtocolWriter.write(__w__, fire);
        ProtocolWriter.write(__w__, water);
        ProtocolWriter.write(__w__, wind);
        ProtocolWriter.write(__w__, land);
        ProtocolWriter.write(__w__, light);
        ProtocolWriter.write(__w__, dark);
        ProtocolWriter.write(__w__, fireR);
        ProtocolWriter.write(__w__, waterR);
        ProtocolWriter.write(__w__, windR);
        ProtocolWriter.write(__w__, landR);
        ProtocolWriter.write(__w__, lightR);
        ProtocolWriter.write(__w__, darkR);
        ProtocolWriter.write(__w__, magic1);
        ProtocolWriter.write(__w__, magic2);
        ProtocolWriter.write(__w__, magic3);
        ProtocolWriter.write(__w__, magic4);
        ProtocolWriter.write(__w__, magic5);
        ProtocolWriter.write(__w__, magic6);
        ProtocolWriter.write(__w__, magic1level);
        ProtocolWriter.write(__w__, magic2level);
        ProtocolWriter.write(__w__, magic3level);
        ProtocolWriter.write(__w__, magic4level);
        ProtocolWriter.write(__w__, magic5level);
        ProtocolWriter.write(__w__, magic6level);
    }

    /// <summary>
    /// On a failed read the method returns false at once; fields before it hold new values and
    /// those after keep what they had, e.g. a stream ending after attack leaves defense onward
    /// untouched.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref id)) return false;
        if (!ProtocolReader.read(__r__, ref name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref icon, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref level)) return false;
        if (!ProtocolReader.read(__r__, ref isBoss)) return false;
        if (!ProtocolReader.read(__r__, ref HP)) return false;
        if (!ProtocolReader.read(__r__, ref MP)) return false;
        if (!ProtocolReader.read(__r__, ref attack)) return false;
        if (!ProtocolReader.read(__r__, ref defense)) return false;
        if (!ProtocolReader.read(__r__, ref speed)) return false;
        if (!ProtocolReader.read(__r__, ref crit)) return false;
        if (!ProtocolReader.read(__r__, ref critPro)) return false;
        if (!ProtocolReader.read(__r__, ref dodge)) return false;
        if (!ProtocolReader.read(__r__, ref fire)) return false;
        if (!ProtocolReader.read(__r__, ref water)) return false;
        if (!ProtocolReader.read(__r__, ref wind)) return false;
        if (!ProtocolReader.read(__r__, ref land)) return false;
        if (!ProtocolReader.read(__r__, ref light)) return false;
        if (!ProtocolReader.read(__r__, ref dark)) return false;
        if (!ProtocolReader.read(__r__, ref fireR)) return false;
        if (!ProtocolReader.read(__r__, ref waterR)) return false;
        if (!ProtocolReader.read(__r__, ref windR)) return false;
        if (!ProtocolReader.read(__r__, ref landR)) return false;
        if (!ProtocolReader.read(__r__, ref lightR)) return false;
        if (!ProtocolReader.read(__r__, ref darkR)) return false;
        if (!ProtocolReader.read(__r__, ref magic1)) return false;
        if (!ProtocolReader.read(__r__, ref magic2)) return false;
        if (!ProtocolReader.read(__r__, ref magic3)) return false;
        if (!ProtocolReader.read(__r__, ref magic4)) return false;
        if (!ProtocolReader.read(__r__, ref magic5)) return false;
        if (!ProtocolReader.read(__r__, ref magic6)) return false;
        if (!ProtocolReader.read(__r__, ref magic1level)) return false;
        if (!ProtocolReader.read(__r__, ref magic2level)) return false;
        if (!ProtocolReader.read(__r__, ref magic3level)) return false;
        if (!ProtocolReader.read(__r__, ref magic4level)) return false;
        if (!ProtocolReader.read(__r__, ref magic5level)) return false;
        if (!ProtocolReader.read(__r__, ref magic6level)) return false;
        return true;
    }
}

/// <summary>
/// Holds every battle NPC row from one load in stream order; nothing here indexes rows by id, so
/// lookups scan the list or build their own map.
/// </summary>
public class g_battle_npc_table {

    public List<g_battle_npc>    records = new List<g_battle_npc>();

    public g_battle_npc_table() {
    }

    /// <summary>
    /// Writes the count as a dynamic size, then each row through ProtocolWriter, so the reader can
    /// size its loop before any row data.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_battle_npc __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_battle_npc  __v__ = new g_battle_npc();
            // Each row is built fresh and appended only after its read succeeds; earlier rows stay
            // when a later one fails, so a false result can leave a partly filled list.
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
