using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Drives the confession scene as a linear script: every press of the next button calls Talking,
/// which bumps Count and applies the one step whose number matches, swapping text and toggling
/// sprite objects. Each step only changes what differs from the step before, so the scene's look at
/// any step depends on every earlier step having run in order.
/// </summary>
public class RedoConfessionText : MonoBehaviour
{
    public Text Text;
    public Text Name;

    /// <summary>
    /// Step counter for the script. It starts at whatever the inspector holds, so a nonzero start
    /// skips steps. Numbers with no matching branch (zero, 15, or past the last step of the chosen
    /// ending) leave the screen unchanged.
    /// </summary>
    public int Count;

    public GameObject Choice1;
    public GameObject Choice2;
    public GameObject NextButton;

    public GameObject BackGround1;
    public GameObject BackGround2;
    public GameObject BackGround3;
    public GameObject BackGround4;

    public GameObject AmayaBody;
    public GameObject AmayaFace;
    public GameObject AmayaHappyFace;
    public GameObject AmayaLoveFace;

    public GameObject MitsuBody;
    public GameObject MitsuFace;
    public GameObject MitsuPoutFace;
    public GameObject MitsuDemonSmile;

    public GameObject DemonMitsuBody;
    public GameObject DemonMitsuEyes;
    public GameObject DemonMitsuSmile;
    public GameObject DemonMitsuTeeth;

    public GameObject RiekoBody;
    public GameObject RiekoEyes;
    public GameObject RiekoHappyMouth;

    public GameObject NoriBody;
    public GameObject NoriHappyFace;

    public GameObject ScientistBody;

    public GameObject CorpseBody;
    public GameObject CorpseEye;
    public GameObject CorpseMouth;
    public GameObject CorpseHappyEye;
    public GameObject CorpseHappyMouth;
    public GameObject CorpseAngryEye;
    public GameObject CorpseAngryMouth;

    public GameObject GameOverScreen;
    public GameObject RestartButton;
    public string RedoRedo;

    public GameObject VictoryScreen;
    public GameObject MainMenuButton;
    public string Mainmenu;

    /// <summary>
    /// Selects the ending branch once Count passes 15. It is true until ChoiceYes runs, so the "no"
    /// branch is the default if the choice step is somehow bypassed.
    /// </summary>
    bool No = true;


    /// <summary>
    /// Increments first, so the step shown is the one just reached. Example: Count 4 on entry
    /// becomes 5 and shows "Alright". Branches are separate ifs, not else-ifs, but the counts never
    /// overlap within one ending, so only one fires per call.
    /// </summary>
    public void Talking()
    {
        Count += 1;

        if (Count == 1)
        {
            Text.text = "What the hell I almost died in there";
            Name.text = "Arato";

            ScientistBody.SetActive(true);

            CorpseBody.SetActive(true);
            CorpseEye.SetActive(true);
            CorpseMouth.SetActive(true);
        }
        if (Count == 2)
        {
            Text.text = "Yeahhhh, but you are still alive";
            Name.text = "Corpse";

            CorpseEye.SetActive(false);
            CorpseMouth.SetActive(false);
            CorpseHappyEye.SetActive(true);
            CorpseHappyMouth.SetActive(true);
        }
        if (Count == 3)
        {
            Text.text = "Why are you like this";
            Name.text = "Scientist";
        }
        if (Count == 4)
        {
            Text.text = "Anyway go to the cherry tree";
            Name.text = "Scientist";

            CorpseEye.SetActive(true);
            CorpseMouth.SetActive(true);
            CorpseHappyEye.SetActive(false);
            CorpseHappyMouth.SetActive(false);

        }
        if (Count == 5)
        {
            Text.text = "Alright";
            Name.text = "Arato";
        }
        if (Count == 6)
        {
            Text.text = "Arato ran to the cherry tree and waited in front of it.";
            Name.text = "";

            ScientistBody.SetActive(false);
            CorpseBody.SetActive(false);
            CorpseEye.SetActive(false);
            CorpseMouth.SetActive(false);
        }
        if (Count == 7)
        {
            Text.text = "Amaya came from behind the tree.";
            Name.text = "";
        }
        if (Count == 8)
        {
            Text.text = "Heyy";
            Name.text = "Amaya";

            AmayaBody.SetActive(true);
            AmayaFace.SetActive(true);
        }
        if (Count == 9)
        {
            Text.text = "Amaya did you give me this letter?";
            Name.text = "Arato";
        }
        if (Count == 10)
        {
            Text.text = "uhm... I-I...";
            Name.text = "Amaya";

            AmayaFace.SetActive(false);
            AmayaLoveFace.SetActive(true);
        }
        if (Count == 11)
        {
            Text.text = "I really like you arato.";
            Name.text = "Amaya";
        }
        if (Count == 12)
        {
            Text.text = "Amaya is my neighbour since a month.";
            Name.text = "";
        }
        if (Count == 13)
        {
            Text.text = "She is really cute and kind ever since I met her.";
            Name.text = "";
        }
        // The choice step hides the next button, so Talking cannot be called again until a choice
        // button runs. Those handlers use up step 15, which is why neither ending has a branch for
        // Count 15.
        if (Count == 14)
        {
            Text.text = "So will-l-l you go out with me?";
            Name.text = "Amaya";

            Choice1.SetActive(true);
            Choice2.SetActive(true);
            NextButton.SetActive(false);
        }
        // "Yes" ending, steps 16 to 27. Step 16 follows the ChoiceYes line, which already shows
        // the angry corpse, so the angry corpse objects are not enabled again here.
        if (Count == 16 && No == false)
        {
            Text.text = "O god";
            Name.text = "Scientist";

            ScientistBody.SetActive(true);
        }
        if (Count == 17 && No == false)
        {
            Text.text = "Time stoppes around the three.";
            Name.text = "";
        }
        if (Count == 18 && No == false)
        {
            Text.text = "Hey o-n-ii-chan.";
            Name.text = "Mitsu";

            // The angry corpse objects turned on by ChoiceYes are cleared here, not when the
            // corpse first appears.
            ScientistBody.SetActive(false);
            CorpseBody.SetActive(false);
            CorpseAngryEye.SetActive(false);
            CorpseAngryMouth.SetActive(false);

            MitsuBody.SetActive(true);
            MitsuFace.SetActive(true);
        }
        if (Count == 19 && No == false)
        {
            Text.text = "You need to run mitsu something terrible will happen.";
            Name.text = "Arato";
        }
        if (Count == 20 && No == false)
        {
            Text.text = "Mitsu's eyes turned red.";
            Name.text = "";

            MitsuFace.SetActive(false);
            MitsuDemonSmile.SetActive(true);
        }
        if (Count == 21 && No == false)
        {
            Text.text = "I know onii-chan, to you";
            Name.text = "Mitsu";
        }
        if (Count == 22 && No == false)
        {
            Text.text = "Mitsu changed in to a demon.";
            Name.text = "";

            MitsuBody.SetActive(false);
            MitsuDemonSmile.SetActive(false);
            DemonMitsuBody.SetActive(true);
            DemonMitsuEyes.SetActive(true);
            DemonMitsuSmile.SetActive(true);
        }
        if (Count == 23 && No == false)
        {
            Text.text = "first she sliced amaya up again.";
            Name.text = "";
        }
        if (Count == 24 && No == false)
        {
            Text.text = "Then she went for Arato.";
            Name.text = "";
        }
        if (Count == 25 && No == false)
        {
            Text.text = "Why";
            Name.text = "Arato";
        }
        if (Count == 26 && No == false)
        {
            Text.text = "You should have picked me onii-chan.";
            Name.text = "";
        }
        // Final "yes" step. Later presses raise Count past 27 with no matching branch, so nothing
        // more changes on screen. RestartButton is the way out.
        if (Count == 27 && No == false)
        {
            GameOverScreen.SetActive(true);
            RestartButton.SetActive(true);
            BackGround1.SetActive(false);
            DemonMitsuBody.SetActive(false);
            DemonMitsuEyes.SetActive(false);
        }
        //NO//
        if (Count == 16 && No == true)
        {
            Text.text = "I get it sorry that I bother you.";
            Name.text = "Amaya";
        }
        if (Count == 17 && No == true)
        {
            Text.text = "But can we still be friends";
            Name.text = "Amaya";
        }
        if (Count == 18 && No == true)
        {
            Text.text = "Arato looked sneeky behind amaya.";
            Name.text = "";
        }
        if (Count == 19 && No == true)
        {
            Text.text = "He saw corpse nodding yeah and scientist didn't know.";
            Name.text = "";
        }
        if (Count == 20 && No == true)
        {
            Text.text = "of cource we still can.";
            Name.text = "Arato";
        }
        if (Count == 21 && No == true)
        {
            Text.text = "Amaya hugged arato.";
            Name.text = "";

            AmayaLoveFace.SetActive(false);
            AmayaHappyFace.SetActive(true);
        }
        if (Count == 22 && No == true)
        {
            Text.text = "I am glad we are still friends";
            Name.text = "";
        }
        if (Count == 23 && No == true)
        {
            Text.text = "Arato waited infront of amaya's house.";
            Name.text = "";

            // The new background is enabled before the old one is disabled, so both are briefly on
            // at once within this call. Nothing is drawn between the two calls either way.
            BackGround3.SetActive(true);
            BackGround1.SetActive(false);
            AmayaBody.SetActive(false);
            AmayaHappyFace.SetActive(false);
        }
        if (Count == 24 && No == true)
        {
            Text.text = "So he could make sure that nothing has happend to amaya.";
            Name.text = "";
        }
        if (Count == 25 && No == true)
        {
            Text.text = "Its already late it shouldn't have happend right.";
            Name.text = "Arato";
        }
        if (Count == 26 && No == true)
        {
            Text.text = "Amaya ran out of her house.";
            Name.text = "";
        }
        if (Count == 27 && No == true)
        {
            Text.text = "Sorry that I am so late.";
            Name.text = "";

            AmayaBody.SetActive(true);
            AmayaHappyFace.SetActive(true);
        }
        if (Count == 28 && No == true)
        {
            Text.text = "Arato smilled.";
            Name.text = "";
        }
        if (Count == 29 && No == true)
        {
            Text.text = "No problem.";
            Name.text = "";
        }
        if (Count == 30 && No == true)
        {
            Text.text = "They walked to school together.";
            Name.text = "";

            // Only BackGround3 is turned off here, so whatever sits beneath it in the scene shows
            // for the walk to school. AmayaFace is added while AmayaHappyFace from step 27 stays
            // on.
            BackGround3.SetActive(false);
            AmayaFace.SetActive(true);
        }
        if (Count == 31 && No == true)
        {
            Text.text = "The day was normal untill the end of the school day.";
            Name.text = "";
        }
        if (Count == 32 && No == true)
        {
            Text.text = "Later.";
            Name.text = "Rieko";

            BackGround2.SetActive(true);
            AmayaBody.SetActive(false);
            AmayaFace.SetActive(false);
        }
        if (Count == 33 && No == true)
        {
            Text.text = "See you tomorrow.";
            Name.text = "Nori";
        }
        if (Count == 34 && No == true)
        {
            Text.text = "Time to head home.";
            Name.text = "Arato";

            // Rieko and Nori objects are turned off here but are never turned on in this script.
            // They are expected to be visible from the scene's initial state when BackGround2
            // appears at step 32.
            RiekoBody.SetActive(false);
            RiekoEyes.SetActive(false);
            RiekoHappyMouth.SetActive(false);
            NoriBody.SetActive(false);
            NoriHappyFace.SetActive(false);

            AmayaBody.SetActive(true);
            AmayaFace.SetActive(true);
        }
        if (Count == 35 && No == true)
        {
            Text.text = "Are you coming arato?";
            Name.text = "Amaya";
        }
        if (Count == 36 && No == true)
        {
            Text.text = "yeah I will be there in a sec..";
            Name.text = "Arato";
        }
        if (Count == 37 && No == true)
        {
            Text.text = "No Arato you need to help me with something.";
            Name.text = "";

            AmayaBody.SetActive(false);
            AmayaFace.SetActive(false);

            MitsuBody.SetActive(true);
            MitsuPoutFace.SetActive(true);
        }
        if (Count == 38 && No == true)
        {
            Text.text = "Huh with what?";
            Name.text = "Arato";
        }
        if (Count == 39 && No == true)
        {
            Text.text = "Time froze.";
            Name.text = "";
        }
        if (Count == 40 && No == true)
        {
            Text.text = "What happend, Amaya hello?";
            Name.text = "";
        }
        if (Count == 41 && No == true)
        {
            Text.text = "Mitsu got a demonic smile and her eye's turned red.";
            Name.text = "";

            MitsuPoutFace.SetActive(false);
            MitsuDemonSmile.SetActive(true);
        }
        if (Count == 42 && No == true)
        {
            Text.text = "You really thought resetting the game would help hehehe";
            Name.text = "Mitsu";
        }
        if (Count == 43 && No == true)
        {
            Text.text = "Mitsu changed in to a demon.";
            Name.text = "";

            MitsuBody.SetActive(false);
            MitsuDemonSmile.SetActive(false);
            DemonMitsuBody.SetActive(true);
            DemonMitsuEyes.SetActive(true);
            DemonMitsuTeeth.SetActive(true);
        }
        if (Count == 44 && No == true)
        {
            Text.text = "You already betrayed me.";
            Name.text = "Mitsu";
        }
        if (Count == 45 && No == true)
        {
            Text.text = "You really think i would forget that?";
            Name.text = "Mitsu";
        }
        if (Count == 46 && No == true)
        {
            Text.text = "Mitsu got ready to strike Amaya.";
            Name.text = "";
        }
        if (Count == 47 && No == true)
        {
            Text.text = "Huh were did she go, I froze time right.";
            Name.text = "Mitsu";
        }
        if (Count == 48 && No == true)
        {
            Text.text = "Ugh doesn't matter I will deal with you first.";
            Name.text = "Mitsu";
        }
        if (Count == 49 && No == true)
        {
            Text.text = "Mitsu strike Arato but Corpse jumped infornt the hit.";
            Name.text = "";

            CorpseBody.SetActive(true);
            CorpseEye.SetActive(true);
            CorpseMouth.SetActive(true);
        }
        if (Count == 50 && No == true)
        {
            Text.text = "coprse NO!";
            Name.text = "Arato";
        }
        if (Count == 51 && No == true)
        {
            Text.text = "Corpse layed liveless on the ground.";
            Name.text = "";

            CorpseBody.SetActive(false);
            CorpseEye.SetActive(false);
            CorpseMouth.SetActive(false);
        }
        if (Count == 52 && No == true)
        {
            Text.text = "Ugh why can't I just kill him.";
            Name.text = "";
        }
        if (Count == 53 && No == true)
        {
            Text.text = "Because we messed with youre code.";
            Name.text = "Scientist";

            ScientistBody.SetActive(true);
        }
        // Step with blank text and no name, used only to swap the demon sprites back to the normal
        // Mitsu body.
        if (Count == 54 && No == true)
        {
            Text.text = "";
            Name.text = "";

            DemonMitsuBody.SetActive(false);
            DemonMitsuEyes.SetActive(false);
            DemonMitsuTeeth.SetActive(false);

            MitsuBody.SetActive(true);
            MitsuDemonSmile.SetActive(true);
        }
        if (Count == 55 && No == true)
        {
            Text.text = "What how!";
            Name.text = "Mitsu";
        }
        if (Count == 56 && No == true)
        {
            Text.text = "Corpse stood up.";
            Name.text = "";
        }
        if (Count == 57 && No == true)
        {
            Text.text = "Because power takes over you're mind.";
            Name.text = "Corpse";

            CorpseBody.SetActive(true);
            CorpseAngryEye.SetActive(true);
            CorpseAngryMouth.SetActive(true);
        }
        if (Count == 58 && No == true)
        {
            Text.text = "How are you alive.";
            Name.text = "Mitsu";
        }
        if (Count == 59 && No == true)
        {
            Text.text = "Yeah how?";
            Name.text = "Arato";
        }
        if (Count == 60 && No == true)
        {
            Text.text = "Really I am already dead.";
            Name.text = "Corpse";
        }
        if (Count == 61 && No == true)
        {
            Text.text = "Like for real I am a walking Corpse.";
            Name.text = "Corpse";
        }
        if (Count == 62 && No == true)
        {
            Text.text = "Well it looks like you are not dangerous.";
            Name.text = "Scientist";
        }
        if (Count == 63 && No == true)
        {
            Text.text = "So we are just gonna delete youre memories.";
            Name.text = "Scientist";
        }
        if (Count == 64 && No == true)
        {
            Text.text = "Wha-...";
            Name.text = "Mitsu";
        }
        // Restores the plain corpse face over the angry one, which stays active because nothing in
        // this branch disables it.
        if (Count == 65 && No == true)
        {
            Text.text = "Mitsu disapeared.";
            Name.text = "";

            MitsuBody.SetActive(false);
            MitsuDemonSmile.SetActive(false);
            CorpseEye.SetActive(true);
            CorpseMouth.SetActive(true);
        }
        if (Count == 66 && No == true)
        {
            Text.text = "Don't worry she is back at home.";
            Name.text = "Scientist";
        }
        if (Count == 67 && No == true)
        {
            Text.text = "She won't remember anything about this being a game or what she did.";
            Name.text = "Scientist";
        }
        if (Count == 68 && No == true)
        {
            Text.text = "What about Amaya she was here right?";
            Name.text = "Arato";
        }
        if (Count == 69 && No == true)
        {
            Text.text = "amaya peeked from behind scientist.";
            Name.text = "";
        }
        if (Count == 70 && No == true)
        {
            Text.text = "Hey";
            Name.text = "Amaya";

            AmayaBody.SetActive(true);
            AmayaHappyFace.SetActive(true);

            ScientistBody.SetActive(false);
            CorpseBody.SetActive(false);
            CorpseEye.SetActive(false);
            CorpseMouth.SetActive(false);
        }
        if (Count == 71 && No == true)
        {
            Text.text = "Arato ran towards her and hugged her.";
            Name.text = "";
        }
        if (Count == 72 && No == true)
        {
            Text.text = "This Russian guy tolt me everything.";
            Name.text = "Amaya";
        }
        if (Count == 73 && No == true)
        {
            Text.text = "Also that my answer was yes";
            Name.text = "Arato";
        }
        if (Count == 74 && No == true)
        {
            Text.text = "Of course";
            Name.text = "Amaya";

            AmayaHappyFace.SetActive(false);
            AmayaLoveFace.SetActive(true);
        }
        // Final "no" step. Presses after this leave the screen as is, and MainMenuButton is the
        // way out. BackGround4 is turned off here but never turned on by this script.
        if (Count == 75 && No == true)
        {
            VictoryScreen.SetActive(true);
            MainMenuButton.SetActive(true);
            BackGround2.SetActive(false);
            BackGround4.SetActive(false);
            AmayaBody.SetActive(false);
            AmayaLoveFace.SetActive(false);
        }
    }
    /// <summary>
    /// Handler for the "yes" choice. It consumes step 15, so the next Talking call lands on 16 with
    /// No false. Calling it twice would advance Count by two and skip step 16.
    /// </summary>
    public void ChoiceYes()
    {
        // Must be set before the next Talking call. Every step after 15 checks this flag.
        No = false;
        Count += 1;

        Text.text = "What the fuck did you do you should have said no";
        Name.text = "Corpse";

        Choice1.SetActive(false);
        Choice2.SetActive(false);
        NextButton.SetActive(true);

        AmayaBody.SetActive(false);
        AmayaLoveFace.SetActive(false);

        CorpseBody.SetActive(true);
        CorpseAngryEye.SetActive(true);
        CorpseAngryMouth.SetActive(true);
    }

    /// <summary>
    /// Handler for the "no" choice. It mirrors ChoiceYes: it uses up step 15 and re-enables the
    /// next button.
    /// </summary>
    public void ChoiceNo()
    {
        No = true;
        Count += 1;

        Text.text = "I am so sorry but we only know either a month..";
        Name.text = "Arato";

        Choice1.SetActive(false);
        Choice2.SetActive(false);
        NextButton.SetActive(true);

        // Demon objects are hidden defensively. They are not turned on at any earlier step of this
        // script.
        DemonMitsuBody.SetActive(false);
        DemonMitsuEyes.SetActive(false);
        DemonMitsuSmile.SetActive(false);

        AmayaBody.SetActive(true);
        AmayaLoveFace.SetActive(true);
    }

    /// <summary>
    /// Reloads the scene named in RedoRedo from the start, which resets Count and No to their scene
    /// values. The name must match a scene in the build settings or the load fails.
    /// </summary>
    public void Restart() 
    { 
        SceneManager.LoadScene(RedoRedo);
    }

    /// <summary>
    /// Loads the scene named in Mainmenu. The name must be in the build settings.
    /// </summary>
    public void MainMenu() 
    { 
        SceneManager.LoadScene(Mainmenu);
    }
}
