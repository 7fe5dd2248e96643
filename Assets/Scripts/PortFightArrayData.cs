/*
 * Holds a port's fight entries, each with a role name, a fight output value and a time.
 */
using System.Collections.Generic;
using UnityEngine;
public class PortFightArrayData
{

    public List<PortInfoFight> listPortInfoFight = new List<PortInfoFight>();

    public class PortInfoFight
    {
        public string roleName;
        public float portFightOut;
        public long portFightTime;
    }
}
