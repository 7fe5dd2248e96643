/*
 * Finds an icon sprite by kind and name. The first request for a kind loads that kind's database
 * from Resources and caches it in mDatabases; later requests only search it by name. Any miss
 * falls back to one shared blank sprite, made on first need. The public getters only choose the
 * kind string, which Find uses as the asset name.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Icons by name (Globals.mSpriteDatabaseManager), each kind from its own SpriteDatabase asset in
/// Resources/SpriteDatabase; a name without art gets a blank placeholder sprite.
/// </summary>
public class SpriteDatabaseManager
{
    /// <summary>
    /// Joined to the kind to form a Resources path, e.g. "SpriteDatabase/ItemIcon" for getItemIcon.
    /// </summary>
    private const string DatabasePath = "SpriteDatabase/";

    // Missing databases are kept as null too, so each is looked for once.
    private readonly Dictionary<string, SpriteDatabase> mDatabases = new Dictionary<string, SpriteDatabase>();
    private Sprite mBlankSprite;

    public Sprite getItemIcon(string name) { return Find("ItemIcon", name); }

    public Sprite getRewardIcon(string name) { return Find("RewardIcon", name); }

    public Sprite getLevelIcon(string name) { return Find("LevelIcon", name); }

    public Sprite getPlayerIcon(string name) { return Find("PlayerIcon", name); }

    public Sprite getClothTypeIcon(string name) { return Find("ClothTypeIcon", name); }

    public Sprite getDarkSeedIcon(string name) { return Find("DarkSeedIcon", name); }

    public Sprite getLovelIcon(string name) { return Find("LoveIcon", name); }

    public Sprite getRankIcon(string name) { return Find("RankIcon", name); }

    public Sprite getWelfareIcon(string name) { return Find("WelfareIcon", name); }

    private Sprite Find(string kind, string name)
    {
        SpriteDatabase database;
        if (!mDatabases.TryGetValue(kind, out database))
        {
            // Resources.Load gives null when no SpriteDatabase asset is at that path, so the
            // warning is logged on the first request for that kind only.
            database = Resources.Load<SpriteDatabase>(DatabasePath + kind);
            if (database == null)
            {
                Debug.LogWarning("no sprite database " + kind);
            }
            mDatabases.Add(kind, database);
        }
        Sprite sprite = null;
        // A null or empty name skips the search and gives the blank sprite.
        if (database != null && database.sprites != null && !string.IsNullOrEmpty(name))
        {
            sprite = database.find(name);
        }
        // Callers never get null, because a null from find also falls back to the blank.
        return sprite != null ? sprite : BlankSprite;
    }

    private Sprite BlankSprite
    {
        get
        {
            // Built once and shared by every miss of every kind.
            if (mBlankSprite == null)
            {
                // A 4x4 RGBA32 texture without mipmaps; the sprite covers all of it, with its
                // pivot at the centre.
                Texture2D texture = new Texture2D(4, 4, TextureFormat.RGBA32, false);
                mBlankSprite = Sprite.Create(texture, new Rect(0, 0, 4, 4), new Vector2(0.5f, 0.5f));
                mBlankSprite.name = "blank";
            }
            return mBlankSprite;
        }
    }
}
