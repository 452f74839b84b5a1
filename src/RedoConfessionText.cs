/*
 * Runs a branching dialogue scene one step at a time. Each call to Talking advances Count, and the
 * block matching the new value writes the line into Text and the speaker into Name, then turns
 * character and background objects on or off. Steps 1 to 14 are shared by both paths. At step 14
 * the choice buttons appear, and ChoiceYes or ChoiceNo supplies step 15 and sets No. From step 16
 * on, every block also tests No, so the same Count values drive two different stories: with No
 * false the scene ends at 27 on GameOverScreen, and with No true it ends at 75 on VictoryScreen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class RedoConfessionText : MonoBehaviour
{
    /// <summary>
    /// Moves the scene forward by one step. The blocks are separate ifs rather than else-ifs, but
    /// each tests a different Count value, and from 16 on a different No as well, so at most one
    /// block runs per call. Count values with no block change nothing but Count itself. Step 15 has
    /// no block here, and neither does any value past the last step of the path chosen by No.
    /// </summary>
    public void Talking()
    {
        // The increment comes before the checks, so the first call shows step 1 and Count always
        // equals the step now shown. That is why ChoiceYes and ChoiceNo can add one more to move
        // from 14 to 15.
        Count = Count + 1;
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
            // Each face is a separate eye object and mouth object. The neutral and happy pairs are
            // swapped together here and swapped back at step 4, so only one pair of each is active
            // at a time.
            CorpseEye.SetActive(false);
            CorpseMouth.SetActive(false);
            CorpseHappyEye.SetActive(true);
            CorpseHappyMouth.SetActive(true);
        }
        if (Count == 3)
        {
            // A step that makes no SetActive calls changes only Text and Name and leaves every
            // object as the previous step left it.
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
            // An empty Name marks a narration line with no speaker. Step 6 also turns off the
            // scientist and all the corpse objects, since the happy pair was already turned off at
            // step 4.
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
            // Amaya's neutral face appears here. Step 10 replaces it with AmayaLoveFace, which
            // stays on through the choice; ChoiceYes hides it and ChoiceNo sets it active again.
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
        if (Count == 14)
        {
            Text.text = "So will-l-l you go out with me?";
            Name.text = "Amaya";
            // This is the branch point. The two choice buttons are shown and NextButton is hidden,
            // and ChoiceYes and ChoiceNo reverse that when they supply step 15.
            Choice1.SetActive(true);
            Choice2.SetActive(true);
            NextButton.SetActive(false);
        }
        // A No != true guard marks the path that ChoiceYes selects. It is the exact complement of
        // the No == true guards further down, so each Count from 16 to 27 can match only one of
        // the two lists.
        if(Count == 16 && No != true)
        {
            Text.text = "O god";
            Name.text = "Scientist";
            ScientistBody.SetActive(true);
        }
        if(Count == 17 && No != true)
        {
            Text.text = "Time stoppes around the three.";
            Name.text = "";
        }
        if (Count == 18 && No != true)
        {
            Text.text = "Hey o-n-ii-chan.";
            Name.text = "Mitsu";
            ScientistBody.SetActive(false);
            CorpseBody.SetActive(false);
            // Step 18 turns off the angry corpse face that ChoiceYes turned on, along with the
            // corpse and scientist bodies, before Mitsu appears.
            CorpseAngryEye.SetActive(false);
            CorpseAngryMouth.SetActive(false);
            MitsuBody.SetActive(true);
            MitsuFace.SetActive(true);
        }
        if(Count == 19 && No != true)
        {
            Text.text = "You need to run mitsu something terrible will happen.";
            Name.text = "Arato";
        }
        if (Count == 20 && No != true)
        {
            Text.text = "Mitsu's eyes turned red.";
            Name.text = "";
            MitsuFace.SetActive(false);
            MitsuDemonSmile.SetActive(true);
        }
        if(Count == 21 && No != true)
        {
            Text.text = "I know onii-chan, to you";
            Name.text = "Mitsu";
        }
        if(Count == 22 && No != true)
        {
            Text.text = "Mitsu changed in to a demon.";
            Name.text = "";
            MitsuBody.SetActive(false);
            MitsuDemonSmile.SetActive(false);
            // On this path the demon form uses DemonMitsuSmile. The No path's change at step 43
            // uses DemonMitsuTeeth instead, and each path's later cleanup turns off only the parts
            // it turned on.
            DemonMitsuBody.SetActive(true);
            DemonMitsuEyes.SetActive(true);
            DemonMitsuSmile.SetActive(true);
        }
        if(Count == 23 && No != true)
        {
            Text.text = "first she sliced amaya up again.";
            Name.text = "";
        }
        if(Count == 24 && No != true)
        {
            Text.text = "Then she went for Arato.";
            Name.text = "";
        }
        if(Count == 25 && No != true)
        {
            Text.text = "Why";
            Name.text = "Arato";
        }
        if(Count == 26 && No != true)
        {
            Text.text = "You should have picked me onii-chan.";
            Name.text = "";
        }
        if(Count == 27 && No != true)
        {
            // Step 27 ends the yes path with the game-over screen and RestartButton shown and the
            // scene objects hidden. No later block tests No false, so any further call to Talking
            // only raises Count.
            GameOverScreen.SetActive(true);
            RestartButton.SetActive(true);
            BackGround1.SetActive(false);
            DemonMitsuBody.SetActive(false);
            DemonMitsuEyes.SetActive(false);
            DemonMitsuSmile.SetActive(false);
        }
        // From here the No == true blocks reuse steps 16 to 27 with different content and then
        // continue on their own up to step 75.
        if (Count == 16 && No == true)
        {
            Text.text = "I get it sorry that I bother you.";
            Name.text = "Amaya";
        }
        if(Count == 17 && No == true)
        {
            Text.text = "But can we still be friends";
            Name.text = "Amaya";
        }
        if(Count == 18 && No == true)
        {
            Text.text = "Arato looked sneeky behind amaya.";
            Name.text = "";
        }
        if(Count == 19 && No == true)
        {
            Text.text = "He saw corpse nodding yeah and scientist didn't know.";
            Name.text = "";
        }
        if(Count == 20 && No == true)
        {
            Text.text = "of cource we still can.";
            Name.text = "Arato";
        }
        if(Count == 21 && No == true)
        {
            Text.text = "Amaya hugged arato.";
            Name.text = "";
            AmayaLoveFace.SetActive(false);
            AmayaHappyFace.SetActive(true);
        }
        if(Count == 22 && No == true)
        {
            Text.text = "I am glad we are still friends";
            Name.text = "";
        }
        if(Count == 23 && No == true)
        {
            Text.text = "Arato waited infront of amaya's house.";
            Name.text = "";
            // A background change turns the new one on and the old one off. BackGround3 replaces
            // BackGround1 here, is turned off again at step 30, and BackGround2 is turned on at
            // step 32.
            BackGround3.SetActive(true);
            BackGround1.SetActive(false);
            AmayaBody.SetActive(false);
            AmayaHappyFace.SetActive(false);
        }
        if(Count == 24 && No == true)
        {
            Text.text = "So he could make sure that nothing has happend to amaya.";
            Name.text = "";
        }
        if(Count == 25 && No == true)
        {
            Text.text = "Its already late it shouldn't have happend right.";
            Name.text = "Arato";
        }
        if(Count == 26 && No == true)
        {
            Text.text = "Amaya ran out of her house.";
            Name.text = "";
        }
        if(Count == 27 && No == true)
        {
            Text.text = "Sorry that I am so late.";
            Name.text = "";
            AmayaBody.SetActive(true);
            AmayaHappyFace.SetActive(true);
        }
        if(Count == 28 && No == true)
        {
            Text.text = "Arato smilled.";
            Name.text = "";
        }
        if(Count == 29 && No == true)
        {
            Text.text = "No problem.";
            Name.text = "";
        }
        if(Count == 30 && No == true)
        {
            Text.text = "They walked to school together.";
            Name.text = "";
            BackGround3.SetActive(false);
            AmayaHappyFace.SetActive(false);
            AmayaFace.SetActive(true);
        }
        if(Count == 31 && No == true)
        {
            Text.text = "The day was normal untill the end of the school day.";
            Name.text = "";
        }
        if(Count == 32 && No == true)
        {
            Text.text = "Later.";
            Name.text = "Rieko";
            BackGround2.SetActive(true);
            AmayaBody.SetActive(false);
            AmayaFace.SetActive(false);
        }
        if(Count == 33 && No == true)
        {
            Text.text = "See you tomorrow.";
            Name.text = "Nori";
        }
        if(Count == 34 && No == true)
        {
            Text.text = "Time to head home.";
            Name.text = "Arato";
            // Step 34 hides the Rieko and Nori objects and brings Amaya back with her neutral
            // face. Step 37 then swaps her out for Mitsu with MitsuPoutFace.
            RiekoBody.SetActive(false);
            RiekoEyes.SetActive(false);
            RiekoHappyMouth.SetActive(false);
            NoriBody.SetActive(false);
            NoriHappyFace.SetActive(false);
            AmayaBody.SetActive(true);
            AmayaFace.SetActive(true);
        }
        if(Count == 35 && No == true)
        {
            Text.text = "Are you coming arato?";
            Name.text = "Amaya";
        }
        if(Count == 36 && No == true)
        {
            Text.text = "yeah I will be there in a sec..";
            Name.text = "Arato"; 
        }
        if(Count == 37 && No == true)
        {
            Text.text = "No Arato you need to help me with something.";
            Name.text = "";
            AmayaBody.SetActive(false);
            AmayaFace.SetActive(false);
            MitsuBody.SetActive(true);
            MitsuPoutFace.SetActive(true);
        }
        if(Count == 38 && No == true)
        {
            Text.text = "Huh with what?";
            Name.text = "Arato";
        }
        if(Count == 39 && No == true)
        {
            Text.text = "Time froze.";
            Name.text = "";
        }
        if(Count == 40 && No == true)
        {
            Text.text = "What happend, Amaya hello?";
            Name.text = "";
        }
        if(Count == 41 && No == true)
        {
            Text.text = "Mitsu got a demonic smile and her eye's turned red.";
            Name.text = "";
            MitsuPoutFace.SetActive(false);
            MitsuDemonSmile.SetActive(true);
        }
        if(Count == 42 && No == true)
        {
            Text.text = "You really thought resetting the game would help hehehe";
            Name.text = "Mitsu";
        }
        if(Count == 43 && No == true)
        {
            Text.text = "Mitsu changed in to a demon.";
            Name.text = "";
            MitsuBody.SetActive(false);
            MitsuDemonSmile.SetActive(false);
            DemonMitsuBody.SetActive(true);
            DemonMitsuEyes.SetActive(true);
            DemonMitsuTeeth.SetActive(true);
        }
        if(Count == 44 && No == true)
        {
            Text.text = "You already betrayed me.";
            Name.text = "Mitsu";
        }
        if(Count == 45 && No == true)
        {
            Text.text = "You really think i would forget that?";
            Name.text = "Mitsu";
        }
        if(Count == 46 && No == true)
        {
            Text.text = "Mitsu got ready to strike Amaya.";
            Name.text = "";
        }
        if(Count == 47 && No == true)
        {
            Text.text = "Huh were did she go, I froze time right.";
            Name.text = "Mitsu";
        }
        if(Count == 48 && No == true)
        {
            Text.text = "Ugh doesn't matter I will deal with you first.";
            Name.text = "Mitsu";
        }
        if(Count == 49 && No == true)
        {
            Text.text = "Mitsu strike Arato but Corpse jumped infornt the hit.";
            Name.text = "";
            // The corpse has a short cycle here. Step 49 shows it with the neutral pair, step 51
            // removes it, step 57 brings it back with the angry pair, and step 65 changes the
            // angry pair back to the neutral one.
            CorpseBody.SetActive(true);
            CorpseEye.SetActive(true);
            CorpseMouth.SetActive(true);
        }
        if(Count == 50 && No == true)
        {
            Text.text = "coprse NO!";
            Name.text = "Arato";
        }
        if(Count == 51 && No == true)
        {
            Text.text = "Corpse layed liveless on the ground.";
            Name.text = "";
            CorpseBody.SetActive(false);
            CorpseEye.SetActive(false);
            CorpseMouth.SetActive(false);
        }
        if(Count == 52 && No == true)
        {
            Text.text = "Ugh why can't I just kill him.";
            Name.text = "";
        }
        if(Count == 53 && No == true)
        {
            Text.text = "Because we messed with youre code.";
            Name.text = "Scientist";
            ScientistBody.SetActive(true);
        }
        if(Count == 54 && No == true)
        {
            // Step 54 blanks both Text and Name and reverses the change made at step 43. The demon
            // parts, including DemonMitsuTeeth, go off, and Mitsu's human body comes back with
            // MitsuDemonSmile.
            Text.text = "";
            Name.text = "";
            DemonMitsuBody.SetActive(false);
            DemonMitsuEyes.SetActive(false);
            DemonMitsuTeeth.SetActive(false);
            MitsuBody.SetActive(true);
            MitsuDemonSmile.SetActive(true);
        }
        if(Count == 55 && No == true)
        {
            Text.text = "What how!";
            Name.text = "Mitsu";
        }
        if(Count == 56 && No == true)
        {
            Text.text = "Corpse stood up.";
            Name.text = "";
        }
        if(Count == 57 && No == true)
        {
            Text.text = "Because power takes over you're mind.";
            Name.text = "Corpse";
            CorpseBody.SetActive(true);
            CorpseAngryEye.SetActive(true);
            CorpseAngryMouth.SetActive(true);
        }
        if(Count == 58 && No == true)
        {
            Text.text = "How are you alive.";
            Name.text = "Mitsu";
        }
        if(Count == 59 && No == true)
        {
            Text.text = "Yeah how?";
            Name.text = "Arato";
        }
        if(Count == 60 && No == true)
        {
            Text.text = "Really I am already dead.";
            Name.text = "Corpse";
        }
        if(Count == 61 && No == true)
        {
            Text.text = "Like for real I am a walking Corpse.";
            Name.text = "Corpse";
        }
        if(Count == 62 && No == true)
        {
            Text.text = "Well it looks like you are not dangerous.";
            Name.text = "Scientist";
        }
        if(Count == 63 && No == true)
        {
            Text.text = "So we are just gonna delete youre memories.";
            Name.text = "Scientist";
        }
        if(Count == 64 && No == true)
        {
            Text.text = "Wha-...";
            Name.text = "Mitsu";
        }
        if(Count == 65 && No == true)
        {
            Text.text = "Mitsu disapeared.";
            Name.text = "";
            MitsuBody.SetActive(false);
            MitsuDemonSmile.SetActive(false);
            CorpseAngryEye.SetActive(false);
            CorpseAngryMouth.SetActive(false);
            CorpseEye.SetActive(true);
            CorpseMouth.SetActive(true);
        }
        if(Count == 66 && No == true)
        {
            Text.text = "Don't worry she is back at home.";
            Name.text = "Scientist";
        }
        if(Count == 67 && No == true)
        {
            Text.text = "She won't remember anything about this being a game or what she did.";
            Name.text = "Scientist";
        }
        if(Count == 68 && No == true)
        {
            Text.text = "What about Amaya she was here right?";
            Name.text = "Arato";
        }
        if(Count == 69 && No == true)
        {
            Text.text = "amaya peeked from behind scientist.";
            Name.text = "";
        }
        if(Count == 70 && No == true)
        {
            Text.text = "Hey";
            Name.text = "Amaya";
            AmayaBody.SetActive(true);
            AmayaHappyFace.SetActive(true);
            // Step 70 leaves only Amaya on stage. It hides the scientist shown since step 53 and
            // the neutral-faced corpse restored at step 65.
            ScientistBody.SetActive(false);
            CorpseBody.SetActive(false);
            CorpseEye.SetActive(false);
            CorpseMouth.SetActive(false);
        }
        if(Count == 71 && No == true)
        {
            Text.text = "Arato ran towards her and hugged her.";
            Name.text = "";
        }
        if(Count == 72 && No == true)
        {
            Text.text = "This Russian guy tolt me everything.";
            Name.text = "Amaya";
        }
        if(Count == 73 && No == true)
        {
            Text.text = "Also that my answer was yes";
            Name.text = "Arato";
        }
        if(Count == 74 && No == true)
        {
            Text.text = "Of course";
            Name.text = "Amaya";
            AmayaHappyFace.SetActive(false);
            AmayaLoveFace.SetActive(true);
        }
        if(Count == 75 && No == true)
        {
            // The last step of the No path shows VictoryScreen and MainMenuButton and hides the
            // remaining scene objects. As with the other ending, any later call to Talking only
            // raises Count.
            VictoryScreen.SetActive(true);
            MainMenuButton.SetActive(true);
            BackGround2.SetActive(false);
            BackGround4.SetActive(false);
            AmayaBody.SetActive(false);
            AmayaLoveFace.SetActive(false);
        }

    }

    
    /// <summary>
    /// Handles the yes answer. Setting No to false selects the blocks guarded by No != true, and
    /// Count++ moves Count from 14 to 15, so this method shows step 15's line itself. It also
    /// undoes step 14 by hiding both choice buttons and showing NextButton. Amaya is replaced by
    /// the corpse with its angry face, which step 18 later turns off.
    /// </summary>
    public void ChoiceYes()
    {
        No = false;
        Count++;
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
    /// Handles the no answer in the same way as ChoiceYes. No becomes true, so from step 16 only
    /// the No == true blocks match; Count moves to 15, and the choice buttons are swapped back for
    /// NextButton. The three demon Mitsu objects are set inactive, and Amaya's body and love face
    /// stay active until step 21 swaps the face for AmayaHappyFace.
    /// </summary>
    public void ChoiceNo()
    {
        No = true;
        Count++;
        Text.text = "I am so sorry but we only know either a month..";
        Name.text = "Arato";
        Choice1.SetActive(false);
        Choice2.SetActive(false);
        NextButton.SetActive(true);
        DemonMitsuBody.SetActive(false);
        DemonMitsuEyes.SetActive(false);
        DemonMitsuSmile.SetActive(false);
        AmayaBody.SetActive(true);
        AmayaLoveFace.SetActive(true);
    }

    public void Restart()
    {
        // SceneManager.LoadScene with no mode argument loads in single mode, which replaces the
        // current scene with the one named by RedoRedo.
        SceneManager.LoadScene(RedoRedo);
    }
    public void MainMenu()
    {
        // Like Restart, this replaces the current scene, here with the one named by Mainmenu.
        SceneManager.LoadScene(Mainmenu);
    }
}
