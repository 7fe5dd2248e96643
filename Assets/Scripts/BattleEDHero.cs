/*
 * Serializable stat block for a battle hero: level, offense and defense values, six element values
 * with matching resistances, HP and MP with their maxima, and six magic slots each paired with a
 * level field.
 */
using UnityEngine;

[System.Serializable]
public class BattleEDHero {
	public int level = 1;	
	public int attack = 1;
	public int defense;
	public int crit;
	public int critProbability;
	public int dodge;
	public int landResistance;
	public int waterResistance;
	public int fireResistance;
	public int windResistance;
	public int lightResistance;
	public int darkResistance;
	public int land;
	public int water;
	public int fire;
	public int wind;
	public int light;
	public int dark;
	/// <summary>
	/// Only level, attack, speed and the four HP/MP fields start non-zero; every other stat
	/// defaults to 0.
	/// </summary>
	public int speed = 10;
	public int HP = 1000;
	public int MP = 1000;
	public int maxHP = 1000;
	public int maxMP = 1000;
	public int magic1;
	public int magic2;
	public int magic3;
	public int magic4;
	public int magic5;
	public int magic6;
	public int magic1level;
	public int magic2level;
	public int magic3level;
	public int magic4level;
	public int magic5level;
	public int magic6level;
}
