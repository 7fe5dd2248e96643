/*
 * Finds sprites by name through a dictionary built lazily from the list, trying a "slove"-prefixed
 * name when the exact one is missing.
 */
using UnityEngine;
using System.Collections.Generic;

public class SpriteDatabase : ScriptableObject
{
    public List<Sprite> sprites;
    /// <summary>
    /// Null until the first find; reset nulls it so the list is re-read.
    /// </summary>
    private Dictionary<string, Sprite> spriteDict_ = null;

	public void reset(){
		spriteDict_ = null;
	}

    public Sprite find(string name)
    {
        if (spriteDict_ == null) {
            spriteDict_ = new Dictionary<string, Sprite>();
            foreach (Sprite sp in sprites)
            {
                // Duplicate names keep the last sprite.
                spriteDict_[sp.name] = sp;
            }
        }

        if (! spriteDict_.ContainsKey(name)) {
            string sove = "slove" + name;
            if (! spriteDict_.ContainsKey(sove))
            {
                return null;
            }
            return spriteDict_[sove];
        }

        return spriteDict_[name];
    }
}
