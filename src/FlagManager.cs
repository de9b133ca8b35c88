/*
 * The game's record of which item is selected: flags[N] is item N of the current room. One
 * instance for the whole run, made on first use, so it outlives scene loads and needs no scene
 * object.
 */
public class FlagManager
{
    private static FlagManager instance = null;

    public static FlagManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new FlagManager();
            }
            return instance;
        }
    }

    // Rooms use indices 1 to 11.
    public bool[] flags = new bool[12];

    public void ResetFlags()
    {
        for (int i = 0; i < flags.Length; i++)
        {
            flags[i] = false;
        }
    }
}
