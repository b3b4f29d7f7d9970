/*
 * When a scene starts, marks that scene's level as unlocked. The active scene's name is compared
 * against a fixed list of level scene names. On a match, the boolean flag of the same level on the
 * LevelSManager component of the object tagged "Levelmanager" is set to true. That same true value
 * is then passed to ES2.Save, with the scene name as the key. All the work happens once in Start,
 * and Update does nothing. The list covers levels 2 through 16 of stages 1, 2 and 3, which is 45
 * scene names in total.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Its only effects are on another object's LevelSManager flags and on the ES2.Save calls. It keeps
/// no state of its own beyond the reference below.
/// </summary>
public class UnlockLevel : MonoBehaviour
{

    /// <summary>
    /// Unity serializes this public field, but Start replaces any value assigned in the Inspector
    /// with the result of the tag lookup.
    /// </summary>
    public GameObject LevelControler;

    // Use this for initialization
    void Start()
    {
        // FindGameObjectWithTag returns null when no active object has the tag. In that case the
        // matching branch throws when it calls GetComponent. So an active object tagged
        // Levelmanager with a LevelSManager component must exist whenever one of the listed scenes
        // starts. Scenes not in the list never touch it.
        LevelControler = GameObject.FindGameObjectWithTag("Levelmanager");

        // The active scene is read once here. With additive loading it is whichever scene Unity
        // marks active, which need not be the scene holding this component.
        Scene scene = SceneManager.GetActiveScene();
        string sceneName = scene.name;

        // Each check is a separate if rather than an else-if, but the names are distinct, so at
        // most one branch runs. C# string == is an exact, case-sensitive ordinal comparison.
        if (sceneName == "Stage_1_L2")
        {
            // Setting the flag on the live component lets other code in this session see the
            // unlock at once, without reloading anything.
            LevelControler.GetComponent<LevelSManager>().S1_L2 = true;
            // The argument is an assignment expression, which evaluates to its assigned value. So
            // it sets S1_L2 to true again and passes true to ES2.Save. Example: in scene
            // "Stage_1_L2" this sets S1_L2 = true and calls ES2.Save(true, "Stage_1_L2").
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L2 = true, "Stage_1_L2");
        }

        // Each later block repeats the same two steps for one name. The flag name is the scene
        // name with "Stage_" shortened to "S", so "Stage_1_L3" maps to S1_L3 and to the key
        // "Stage_1_L3".
        if (sceneName == "Stage_1_L3")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L3 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L3 = true, "Stage_1_L3");
        }

        if (sceneName == "Stage_1_L4")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L4 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L4 = true, "Stage_1_L4");
        }

        if (sceneName == "Stage_1_L5")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L5 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L5 = true, "Stage_1_L5");
        }

        if (sceneName == "Stage_1_L6")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L6 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L6 = true, "Stage_1_L6");
        }

        if (sceneName == "Stage_1_L7")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L7 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L7 = true, "Stage_1_L7");
        }

        if (sceneName == "Stage_1_L8")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L8 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L8 = true, "Stage_1_L8");
        }

        if (sceneName == "Stage_1_L9")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L9 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L9 = true, "Stage_1_L9");
        }

        // Two-digit levels are matched as whole strings, so "Stage_1_L10" triggers only this
        // block. No "Stage_1_L1" check exists, so level 1 of each stage is never flagged here.
        if (sceneName == "Stage_1_L10")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L10 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L10 = true, "Stage_1_L10");
        }

        if (sceneName == "Stage_1_L11")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L11 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L11 = true, "Stage_1_L11");
        }

        if (sceneName == "Stage_1_L12")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L12 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L12 = true, "Stage_1_L12");
        }

        if (sceneName == "Stage_1_L13")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L13 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L13 = true, "Stage_1_L13");
        }

        if (sceneName == "Stage_1_L14")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L14 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L14 = true, "Stage_1_L14");
        }

        if (sceneName == "Stage_1_L15")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L15 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L15 = true, "Stage_1_L15");
        }

        if (sceneName == "Stage_1_L16")
        {
            LevelControler.GetComponent<LevelSManager>().S1_L16 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S1_L16 = true, "Stage_1_L16");
        }

        // Stage 2 follows the same pattern with flags S2_L2 through S2_L16. Example: loading
        // "Stage_2_L7" sets S2_L7 and passes true with the key "Stage_2_L7".
        if (sceneName == "Stage_2_L2")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L2 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L2 = true, "Stage_2_L2");
        }

        if (sceneName == "Stage_2_L3")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L3 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L3 = true, "Stage_2_L3");
        }

        if (sceneName == "Stage_2_L4")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L4 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L4 = true, "Stage_2_L4");
        }

        if (sceneName == "Stage_2_L5")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L5 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L5 = true, "Stage_2_L5");
        }

        if (sceneName == "Stage_2_L6")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L6 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L6 = true, "Stage_2_L6");
        }

        if (sceneName == "Stage_2_L7")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L7 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L7 = true, "Stage_2_L7");
        }

        if (sceneName == "Stage_2_L8")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L8 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L8 = true, "Stage_2_L8");
        }

        if (sceneName == "Stage_2_L9")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L9 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L9 = true, "Stage_2_L9");
        }

        if (sceneName == "Stage_2_L10")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L10 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L10 = true, "Stage_2_L10");
        }

        if (sceneName == "Stage_2_L11")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L11 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L11 = true, "Stage_2_L11");
        }

        if (sceneName == "Stage_2_L12")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L12 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L12 = true, "Stage_2_L12");
        }

        if (sceneName == "Stage_2_L13")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L13 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L13 = true, "Stage_2_L13");
        }

        if (sceneName == "Stage_2_L14")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L14 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L14 = true, "Stage_2_L14");
        }

        if (sceneName == "Stage_2_L15")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L15 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L15 = true, "Stage_2_L15");
        }

        if (sceneName == "Stage_2_L16")
        {
            LevelControler.GetComponent<LevelSManager>().S2_L16 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S2_L16 = true, "Stage_2_L16");
        }

        // Stage 3 covers S3_L2 through S3_L16. A scene name outside the 45 listed, such as a menu
        // scene, falls through every check. Start then ends having done only the tag lookup and
        // the scene-name read.
        if (sceneName == "Stage_3_L2")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L2 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L2 = true, "Stage_3_L2");
        }

        if (sceneName == "Stage_3_L3")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L3 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L3 = true, "Stage_3_L3");
        }

        if (sceneName == "Stage_3_L4")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L4 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L4 = true, "Stage_3_L4");
        }

        if (sceneName == "Stage_3_L5")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L5 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L5 = true, "Stage_3_L5");
        }

        if (sceneName == "Stage_3_L6")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L6 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L6 = true, "Stage_3_L6");
        }

        if (sceneName == "Stage_3_L7")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L7 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L7 = true, "Stage_3_L7");
        }

        if (sceneName == "Stage_3_L8")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L8 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L8 = true, "Stage_3_L8");
        }

        if (sceneName == "Stage_3_L9")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L9 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L9 = true, "Stage_3_L9");
        }

        if (sceneName == "Stage_3_L10")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L10 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L10 = true, "Stage_3_L10");
        }

        if (sceneName == "Stage_3_L11")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L11 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L11 = true, "Stage_3_L11");
        }

        if (sceneName == "Stage_3_L12")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L12 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L12 = true, "Stage_3_L12");
        }

        if (sceneName == "Stage_3_L13")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L13 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L13 = true, "Stage_3_L13");
        }

        if (sceneName == "Stage_3_L14")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L14 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L14 = true, "Stage_3_L14");
        }

        if (sceneName == "Stage_3_L15")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L15 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L15 = true, "Stage_3_L15");
        }

        // This is the last entry. A new level needs another block here plus a matching
        // LevelSManager field. Only this code ties the key string to its field, so keep the two in
        // step.
        if (sceneName == "Stage_3_L16")
        {
            LevelControler.GetComponent<LevelSManager>().S3_L16 = true;
            ES2.Save(LevelControler.GetComponent<LevelSManager>().S3_L16 = true, "Stage_3_L16");
        }

    }
    /// <summary>
    /// Empty, so there is no per-frame work. Unlocking happens only in Start, which runs once
    /// before this behaviour's first Update.
    /// </summary>
    void Update()
    {

    }
}
