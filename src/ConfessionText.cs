/*
 * Runs a scripted dialogue scene one step per call, with Count as the only state that decides what
 * is shown. Each Talking call advances Count, and the branch for the new value writes the line and
 * speaker name, then turns character sprites and backgrounds on or off. At step 9 the scene pauses
 * on a choice. ChoiceYes takes the story on, ChoiceNo shows a retry screen, and Restart reloads
 * Level1. Step 165 leaves the scene by loading Level2.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public partial class ConfessionText : MonoBehaviour
{
	/// <summary>
	/// Advances the scene by one step. Every branch only changes objects and text, so anything a
	/// branch does not touch stays as an earlier step left it. A character's expression therefore
	/// lasts until a later branch swaps it.
	/// </summary>
	public void Talking()
	{
		// The increment comes before the checks, so the value after it picks the branch. A call
		// that finds Count at 4 shows step 5.
		Count++;

		// Each branch is a separate if that tests one exact value, so one call runs at most one
		// branch. A Count that matches no branch leaves the text and objects unchanged. This holds
		// for anything above 165 and for 10, which belongs to ChoiceYes.
		if (Count == 1)
		{
			Text.text = "Today i got a love letter telling me to go to the cherry tree after school. I wonder who it's from.";
			Name.text = "Arato";
		}

		if (Count == 2)
		{
			Text.text = "A girl appeared from behind the tree.";
			// An empty name string marks a narration line with no speaker. The same convention is
			// used all through the scene.
			Name.text = "";
		}
		if (Count == 3)
		{
			Text.text = "heyyy";
			Name.text = "Amaya";
			// Amaya is built from a body object and a separate face object. Both must be on for
			// her to show. Later steps swap only the face.
			AmayaBody.SetActive(true);
			AmayaFace.SetActive(true);
		}

		if (Count == 4)
		{
			Text.text = "Amaya did you gave me this letter?";
			Name.text = "Arato";
		}

		if (Count == 5)
		{
			Text.text = "uhm... I-I...";
			Name.text = "Amaya";
			// Expression change: the current face is turned off and the new one turned on in the
			// same step, so only one face object is active at a time.
			AmayaFace.SetActive(false);
			AmayaLoveFace.SetActive(true);
		}

		if (Count == 6)
		{
			Text.text = "I really like you Arato.";
			Name.text = "Amaya";
		}

		if (Count == 7)
		{
			Text.text = "Amaya is my neighbour since a month.";
			Name.text = "";
		}

		if (Count == 8)
		{
			Text.text = "She is really cute and kind ever since i met her.";
			Name.text = "";
		}

		if (Count == 9)
		{
			Text.text = "So will you go out with me?";
			Name.text = "Amaya";
			// Decision point. Both choice objects appear and NextButton is hidden. In this class
			// only ChoiceYes shows NextButton again, so the scene waits at Count 9 until a choice
			// is made.
			Choice1.SetActive(true);
			Choice2.SetActive(true);
			NextButton.SetActive(false);
		}

		// No branch exists for 10. ChoiceYes raises Count from 9 to 10 and writes its own reply,
		// so the next Talking call lands here on 11.
		if (Count == 11)
		{
			Text.text = "Really!";
			Name.text = "Amaya";
			AmayaLoveFace.SetActive(false);
			// The love face from step 5 is replaced by the happy face. The happy face stays on
			// until step 14 hides it.
			AmayaHappyFace.SetActive(true);
		}

		if (Count == 12)
		{
			Text.text = "Arato nodded.";
			Name.text = "";
		}

		if (Count == 13)
		{
			Text.text = "And so a new chapter in the live of Arato begins.";
			Name.text = "";
		}
		if (Count == 14)
		{
			Text.text = "no";
			// The name "???" hides who is speaking. Steps 14 to 20 keep that name and change only
			// the text.
			Name.text = "???";
			// Turns off BackGround1 and hides Amaya's body and happy face. From here to step 20,
			// the objects this method manages that stay on are the Text and Name labels; Amaya's
			// love face was already turned off at step 11.
			BackGround1.SetActive(false);
			AmayaBody.SetActive(false);
			AmayaHappyFace.SetActive(false);
		}
		if (Count == 15)
		{
			Text.text = "no";
			Name.text = "???";
		}
		if (Count == 16)
		{
			Text.text = "NO";
			Name.text = "???";
		}
		if (Count == 17)
		{
			Text.text = "He is mine";
			Name.text = "???";
		}
		if (Count == 18)
		{
			Text.text = "That bitch will pay";
			Name.text = "???";
		}
		if (Count == 19)
		{
			Text.text = "He will be mine and mine alone";
			Name.text = "???";
		}
		if (Count == 20)
		{
			Text.text = "hehehe";
			Name.text = "???";
		}

		if (Count == 21)
		{
			Text.text = "Its the day after amaya confesses";
			Name.text = "";
			// BackGround3 comes on for the morning outside Arato's house. Steps 48, 86 and 103
			// turn it on or off again as the story moves between places.
			BackGround3.SetActive(true);
		}

		if (Count == 22)
		{
			Text.text = "Arato waits infront of his house so they can walk together to school.";
			Name.text = "";
		}

		if (Count == 23)
		{
			Text.text = "mhhh she is late.";
			Name.text = "Arato";
		}

		if (Count == 24)
		{
			Text.text = "Did she go already?";
			Name.text = "Arato";
		}

		if (Count == 25)
		{
			Text.text = "Arato went to school.";
			Name.text = "";
		}

		if (Count == 26)
		{
			Text.text = "Arato walks into his class room";
			Name.text = "";
			// Changes to the classroom. BackGround2 is turned on and both BackGround1 and
			// BackGround3 are turned off in one step, so BackGround2 is the only one of the three
			// still on.
			BackGround1.SetActive(false);
			BackGround2.SetActive(true);
			BackGround3.SetActive(false);
		}
		if (Count == 27)
		{
			Text.text = "Hey onii-chan!";
			Name.text = "Mitsu";
			// Mitsu follows the same body plus face pattern as Amaya. Her plain face and pout face
			// trade places at steps 31, 39 and 44.
			MitsuBody.SetActive(true);
			MitsuFace.SetActive(true);
		}
		if (Count == 28)
		{
			Text.text = "Stop calling me onii-chan its wierd.";
			Name.text = "Arato";
		}
		if (Count == 29)
		{
			Text.text = "hehe but you are like a onii-chan.";
			Name.text = "Mitsu";
		}
		if (Count == 30)
		{
			Text.text = "Just stop it.";
			Name.text = "Arato";
		}
		if (Count == 31)
		{
			Text.text = "Maybe";
			Name.text = "Mitsu";
			MitsuFace.SetActive(false);
			MitsuPoutFace.SetActive(true);
		}
		if (Count == 32)
		{
			Text.text = "Either way, hey Nori have you seen Amaya?";
			Name.text = "Arato";
		}
		if (Count == 33)
		{
			Text.text = "No she not here yet, why?";
			Name.text = "Nori";
			// Nori appears with only a sad face, and step 37 hides both of Nori's objects again.
			NoriBody.SetActive(true);
			NoriSadFace.SetActive(true);
		}
		if (Count == 34)
		{
			Text.text = "Well I was waiting for her, but she didn't come outside.";
			Name.text = "Arato";
		}
		if (Count == 35)
		{
			Text.text = "So I though she was already here.";
			Name.text = "Arato";
		}
		if (Count == 36)
		{
			Text.text = "Rieko came walking towards Arato";
			Name.text = "";
		}
		if (Count == 37)
		{
			Text.text = "Maybe she is sick.";
			Name.text = "Rieko";
			// Nori is removed in the same step that Rieko arrives. Rieko is built from three
			// objects: body, eyes and a mouth. Only the mouth is swapped later, at steps 39 and
			// 46.
			NoriBody.SetActive(false);
			NoriSadFace.SetActive(false);
			RiekoBody.SetActive(true);
			RiekoEyes.SetActive(true);
			RiekoSurprisedMouth.SetActive(true);
		}
		if (Count == 38)
		{
			Text.text = "well in that case i will check on her after school.";
			Name.text = "Arato";
		}
		if (Count == 39)
		{
			Text.text = "O yeah thats right she is now youre girlfriend, right?";
			Name.text = "Mitsu";
			// One step changes two characters: Mitsu goes from pout back to her plain face, and
			// Rieko's mouth goes from surprised to happy.
			MitsuPoutFace.SetActive(false);
			MitsuFace.SetActive(true);
			RiekoSurprisedMouth.SetActive(false);
			RiekoHappyMouth.SetActive(true);
		}
		if (Count == 40)
		{
			Text.text = "Arato blussed";
			Name.text = "";
		}
		if (Count == 41)
		{
			Text.text = "H-h-how do you know that?";
			Name.text = "Arato";
		}
		if (Count == 42)
		{
			Text.text = "Someone saw you yesterday and now the news spread like fire.";
			Name.text = "Rieko";
		}
		if (Count == 43)
		{
			Text.text = "Well yeah its true.";
			Name.text = "Arato";
		}
		if (Count == 44)
		{
			Text.text = "But I though I was youre wife onii-chan.";
			Name.text = "Mitsu";
			// Mitsu pouts again. This is the face still active when step 47 clears the classroom,
			// which is why that step turns off the pout face and not the plain one.
			MitsuPoutFace.SetActive(true);
			MitsuFace.SetActive(false);
		}
		if (Count == 45)
		{
			Text.text = "Can you stop it!";
			Name.text = "Arato";
		}
		if (Count == 46)
		{
			Text.text = "Every one sit down class will start soon.";
			Name.text = "Teacher";
			// Rieko's mouth goes back to surprised. Step 47 turns off exactly this mouth together
			// with her body and eyes.
			RiekoHappyMouth.SetActive(false);
			RiekoSurprisedMouth.SetActive(true);
		}
		if (Count == 47)
		{
			Text.text = "After school arato went to amaya's house.";
			Name.text = "";
			// Clears the classroom: BackGround2 and every Rieko and Mitsu object active at this
			// point are turned off. If an earlier step is changed to leave a different face on,
			// this list has to change with it, or that face stays on screen.
			BackGround2.SetActive(false);
			RiekoBody.SetActive(false);
			RiekoEyes.SetActive(false);
			RiekoSurprisedMouth.SetActive(false);
			MitsuBody.SetActive(false);
			MitsuPoutFace.SetActive(false);
		}
		if (Count == 48)
		{
			Text.text = "Arato knocked on he front door";
			Name.text = "";
			// BackGround3 is reused for the outside of Amaya's house. Step 47 turned off
			// BackGround2, so this is the only one of the three backgrounds turned on here.
			BackGround3.SetActive(true);
		}
		if (Count == 49)
		{
			Text.text = "Hello is some one home.";
			Name.text = "Arato";
		}
		if (Count == 50)
		{
			Text.text = "There was no answer.";
			Name.text = "";
		}
		if (Count == 51)
		{
			Text.text = "The door was unlocked";
			Name.text = "";
		}
		if (Count == 52)
		{
			Text.text = "Should i go in, i mean we are sating now.";
			Name.text = "Arato";
		}
		if (Count == 53)
		{
			Text.text = "Arato though for a minute but went inside anyways.";
			Name.text = "";
		}
		if (Count == 54)
		{
			Text.text = "Any one home?";
			Name.text = "Arato";
		}
		if (Count == 55)
		{
			Text.text = "There was no awnser";
			Name.text = "";
		}
		if (Count == 56)
		{
			Text.text = "Arato walked up the stairs to amaya's room";
			Name.text = "";
		}
		if (Count == 57)
		{
			Text.text = "Arato knocked on the door.";
			Name.text = "";
		}
		if (Count == 58)
		{
			Text.text = "Hello Amaya, are you feeling well.";
			Name.text = "Arato";
		}
		if (Count == 59)
		{
			Text.text = "Arato opened the door";
			Name.text = "";
		}
		if (Count == 60)
		{
			Text.text = "Amaya are you......";
			Name.text = "Arato";
		}
		if (Count == 61)
		{
			Text.text = "Arato was shocked from what he saw.";
			Name.text = "";
		}
		if (Count == 62)
		{
			// Both labels are emptied so the dialogue box is blank while BackGround4 first
			// appears.
			Text.text = "";
			Name.text = "";
			BackGround3.SetActive(false);
			// BackGround3 is swapped for BackGround4 in a single step. BackGround4 stays on until
			// step 85.
			BackGround4.SetActive(true);
		}
		if (Count == 63)
		{
			Text.text = "no no no no no no NO NO NO NO.";
			Name.text = "Arato";
		}
		if (Count == 64)
		{
			Text.text = "This can't be real.";
			Name.text = "Arato";
		}
		if (Count == 65)
		{
			Text.text = "Why, how, WHEN.";
			Name.text = "Arato";
		}
		if (Count == 66)
		{
			Text.text = "Arato was in shock from seeing the dead body of Amaya.";
			Name.text = "";
		}
		if (Count == 67)
		{
			Text.text = "Arato walked closer to the corpse but then he felt something on his shoulder.";
			Name.text = "";
		}
		if (Count == 68)
		{
			Text.text = "AAAAh";
			Name.text = "Arato";
		}
		if (Count == 69)
		{
			Text.text = "Arato turned around.";
			Name.text = "";
		}
		if (Count == 70)
		{
			Text.text = "He saw a guy standing in front of him.";
			Name.text = "";
			// Corpse appears as a body, eye and mouth. Expressions swap the eye and mouth as a
			// pair: plain to happy at 76, 158; plain to angry at 94; each change is undone a few
			// steps later.
			CorpsBody.SetActive(true);
			CorpsEye.SetActive(true);
			CorpsMouth.SetActive(true);
		}
		if (Count == 71)
		{
			Text.text = "The mans body was decaying like a corpse but he was still standing in front of him so lively.";
			Name.text = "";
		}
		if (Count == 72)
		{
			Text.text = "What are you, DID YOU DO THIS.";
			Name.text = "Arato";
		}
		if (Count == 73)
		{
			Text.text = "Stop shouting and come with me i can fix this.";
			Name.text = "???";
		}
		if (Count == 74)
		{
			Text.text = "Well not just me, me and a friend can fix this.";
			Name.text = "???";
		}
		if (Count == 75)
		{
			Text.text = "You really think i will just follow a walking corpse.";
			Name.text = "Arato";
		}
		if (Count == 76)
		{
			Text.text = "To be honest yeah i thought you would.";
			Name.text = "???";
			// Plain eye and mouth off, happy pair on. Step 77 reverses exactly these four calls,
			// so the happy look lasts one line.
			CorpsEye.SetActive(false);
			CorpsMouth.SetActive(false);
			CorpsHappyEye.SetActive(true);
			CorpsHappyMouth.SetActive(true);
		}
		if (Count == 77)
		{
			Text.text = "I can fix this game.";
			Name.text = "???";
			CorpsEye.SetActive(true);
			CorpsMouth.SetActive(true);
			CorpsHappyEye.SetActive(false);
			CorpsHappyMouth.SetActive(false);
		}
		if (Count == 78)
		{
			Text.text = "Game?";
			Name.text = "Arato";
		}
		if (Count == 79)
		{
			Text.text = "What do you mean?";
			Name.text = "Arato";
		}
		if (Count == 80)
		{
			Text.text = "Arato calmed down a bit";
			Name.text = "";
		}
		if (Count == 81)
		{
			Text.text = "My name is Corpse and this is a game that is broken.";
			Name.text = "???";
		}
		if (Count == 82)
		{
			Text.text = "what do you mean.";
			Name.text = "Arato";
		}
		if (Count == 83)
		{
			Text.text = "Just come with me i'll explain everything.";
			Name.text = "Corpse";
		}
		if (Count == 84)
		{
			Text.text = "When we are done she will be alive again.";
			Name.text = "Corpse";
		}
		if (Count == 85)
		{
			Text.text = "Despered Arato followed Corpse.";
			Name.text = "";
			// BackGround4 is turned off here and BackGround3 comes back on only at step 86. At
			// step 85 none of the backgrounds BackGround1 to BackGround4 is turned on by this
			// method.
			BackGround4.SetActive(false);
			CorpsEye.SetActive(true);
		}
		if (Count == 86)
		{
			Text.text = "You promise you bring her back to live.";
			Name.text = "Arato";
			BackGround3.SetActive(true);
		}
		if (Count == 87)
		{
			Text.text = "Yeah, if everything goes like planned.";
			Name.text = "Corpse";
		}
		if (Count == 88)
		{
			Text.text = "Corpse opened the door of a purple car.";
			Name.text = "";
		}
		if (Count == 89)
		{
			Text.text = "get in.";
			Name.text = "Corpse";
		}
		if (Count == 90)
		{
			Text.text = "Arato stepped in the car.";
			Name.text = "";
		}
		if (Count == 91)
		{
			Text.text = "nice car.";
			Name.text = "Arato";
		}
		if (Count == 92)
		{
			Text.text = "Arato felt uncomftrable so he wanted to start a conversation";
			Name.text = "";
		}
		if (Count == 93)
		{
			Text.text = "Thanks, it was my dads.";
			Name.text = "Corpse";
		}
		if (Count == 94)
		{
			Text.text = "He is dead now, hopefully.";
			Name.text = "Corpse";
			CorpsEye.SetActive(false);
			CorpsMouth.SetActive(false);
			// Angry pair on, plain pair off. Step 99 restores the plain pair and clears the angry
			// one, so the angry look lasts five lines, from 94 to 98.
			CorpsAngryEye.SetActive(true);
			CorpsAngryMouth.SetActive(true);
		}
		if (Count == 95)
		{
			Text.text = "Why do you hope he is dead.";
			Name.text = "Arato";
		}
		if (Count == 96)
		{
			Text.text = "lets just say he did many things.";
			Name.text = "Corpse";
		}
		if (Count == 97)
		{
			Text.text = "Bad things.";
			Name.text = "Corpse";
		}
		if (Count == 98)
		{
			Text.text = "And because of one of those things, I am now a walking corpse.";
			Name.text = "Corpse";
		}
		if (Count == 99)
		{
			Text.text = " By the way sorry if i smell bad but a corpse doesn't smell so good.";
			Name.text = "Corpse";
			CorpsEye.SetActive(true);
			CorpsMouth.SetActive(true);
			CorpsAngryEye.SetActive(false);
			CorpsAngryMouth.SetActive(false);
		}
		if (Count == 100)
		{
			Text.text = "What are we gonna do about Amaya's body in there.";
			Name.text = "Arato";
		}
		if (Count == 101)
		{
			Text.text = "I will tell you the plan when we are at our base.";
			Name.text = "Corpse";
		}
		if (Count == 102)
		{
			Text.text = "Corpse started the car and not long after drove trough a wierd portal.";
			Name.text = "";
		}
		if (Count == 103)
		{
			Text.text = "Where are we?";
			Name.text = "Arato";
			BackGround3.SetActive(false);
			// BackGround5 replaces BackGround3 for the base. No later branch turns it off before
			// the scene changes at 165.
			BackGround5.SetActive(true);
		}
		if (Count == 104)
		{
			Text.text = "A place between games.";
			Name.text = "Corpse";
		}
		if (Count == 105)
		{
			Text.text = "Arato looked confused at Corpse.";
			Name.text = "";
		}
		if (Count == 106)
		{
			Text.text = "Just come with me, scientist will explain everthing.";
			Name.text = "Corpse";
		}
		if (Count == 107)
		{
			Text.text = "They walked through the first door thay saw.";
			Name.text = "";
		}
		if (Count == 108)
		{
			Text.text = "There was a man busy with some machines.";
			Name.text = "";
		}
		if (Count == 109)
		{
			Text.text = "a you are back.";
			Name.text = "???";
			// The scientist has only a body object. No face variants are toggled, so his look
			// never changes.
			ScientistBody.SetActive(true);
		}
		if (Count == 110)
		{
			Text.text = "The man spoke with a robotic russian accent and his mouth didn't move when he talked.";
			Name.text = "";
		}
		if (Count == 111)
		{
			Text.text = "This is scientist.";
			Name.text = "Corpse";
		}
		if (Count == 112)
		{
			Text.text = "Scientist walked over to Arato and gave him a hand.";
			Name.text = "";
		}
		if (Count == 113)
		{
			Text.text = "nice to meet you.";
			Name.text = "Scientist";
		}
		if (Count == 114)
		{
			Text.text = "So how are you going to bring Amaya back.";
			Name.text = "Arato";
		}
		if (Count == 115)
		{
			Text.text = "also hello.";
			Name.text = "Scientist";
		}
		if (Count == 116)
		{
			Text.text = "Well its is easy, we are gonna reset the game and see wich of the girls is the one who became self aware.";
			Name.text = "Scientist";
		}
		if (Count == 117)
		{
			Text.text = "And was clearly jalous of you going out with amaya.";
			Name.text = "Scientist";
		}
		if (Count == 118)
		{
			Text.text = "What?";
			Name.text = "Arato";
		}
		if (Count == 119)
		{
			Text.text = "Is my accent that bad?";
			Name.text = "Scientist";
		}
		if (Count == 120)
		{
			Text.text = "Not that but reset the game?";
			Name.text = "Arato";
		}
		if (Count == 121)
		{
			Text.text = "What game.";
			Name.text = "Arato";
		}
		if (Count == 122)
		{
			Text.text = "Look this may shock you.";
			Name.text = "Corpse";
		}
		if (Count == 123)
		{
			Text.text = "but you live in a game.";
			Name.text = "Corpse";
		}
		if (Count == 124)
		{
			Text.text = "We all do.";
			Name.text = "Corpse";
		}
		if (Count == 125)
		{
			Text.text = "Scientist nodded.";
			Name.text = "";
		}
		if (Count == 126)
		{
			Text.text = "Arato went and sat down.";
			Name.text = "";
		}
		if (Count == 127)
		{
			Text.text = "Wait so all this time my live has just been a game?";
			Name.text = "Arato";
		}
		if (Count == 128)
		{
			Text.text = "for the players yes, but for you no.";
			Name.text = "Scientist";
		}
		if (Count == 129)
		{
			Text.text = "We may live in games but our lives are real.";
			Name.text = "Scientist";
		}
		if (Count == 130)
		{
			Text.text = "But sometimes people get aware of it.";
			Name.text = "Scientist";
		}
		if (Count == 131)
		{
			Text.text = "And even learn to manipulate the code, like us.";
			Name.text = "Scientist";
		}
		if (Count == 132)
		{
			Text.text = "We use that power for the good, but others try to play god.";
			Name.text = "Scientist";
		}
		if (Count == 133)
		{
			Text.text = "Arato stood up.";
			Name.text = "";
		}
		if (Count == 134)
		{
			Text.text = "this is to confusing.";
			Name.text = "Arato";
		}
		if (Count == 135)
		{
			Text.text = "Just tell me how we get Amaya back.";
			Name.text = "Arato";
		}
		if (Count == 136)
		{
			Text.text = "First we are gonna reset youre game.";
			Name.text = "Scientist";
		}
		if (Count == 137)
		{
			Text.text = "You will start by the girl confesing to you.";
			Name.text = "Scientist";
		}
		if (Count == 138)
		{
			Text.text = "Amaya";
			Name.text = "Arato";
		}
		if (Count == 139)
		{
			Text.text = "Yes her";
			Name.text = "scientist";
		}
		if (Count == 140)
		{
			Text.text = "Then you have to say no.";
			Name.text = "Scientist";
		}
		if (Count == 141)
		{
			Text.text = "WHAT?!";
			Name.text = "Arato";
		}
		if (Count == 142)
		{
			Text.text = "It so we can see who remember you two were together";
			Name.text = "Scientist";
		}
		if (Count == 143)
		{
			Text.text = "And a higher chance she will survive.";
			Name.text = "Scientist";
		}
		if (Count == 144)
		{
			Text.text = "Alright, i will do it.";
			Name.text = "Arato";
		}
		if (Count == 145)
		{
			Text.text = "We will come with you.";
			Name.text = "Scientist";
		}
		if (Count == 146)
		{
			Text.text = "We will hide untill we find the one who became aware.";
			Name.text = "Scientist";
		}
		if (Count == 147)
		{
			Text.text = "And we will delete her if she is to dangerous.";
			Name.text = "Scientist";
		}
		if (Count == 148)
		{
			Text.text = "Or remove her memories.";
			Name.text = "Scientist";
		}
		if (Count == 149)
		{
			Text.text = "Have you guys ever helpt other games?";
			Name.text = "Arato";
		}
		if (Count == 150)
		{
			Text.text = "Of cource we have.";
			Name.text = "Corpse";
		}
		if (Count == 151)
		{
			Text.text = "Our last mission was a game that totally broke down.";
			Name.text = "Corpse";
		}
		if (Count == 152)
		{
			Text.text = "So we remade it into a cute visual novel.";
			Name.text = "Corpse";
		}
		if (Count == 153)
		{
			Text.text = "I wonder how it is going with that girl.";
			Name.text = "Corpse";
		}
		if (Count == 154)
		{
			Text.text = "Anyways I am going to start the reseting Prosses";
			Name.text = "Scientist";
		}
		if (Count == 155)
		{
			Text.text = "Great";
			Name.text = "Corpse";
		}
		if (Count == 156)
		{
			Text.text = "We need to transmit ourselfs to another game first so we don't get noticed";
			Name.text = "Corpse";
		}
		if (Count == 157)
		{
			Text.text = "And from there we can come back to youre game.";
			Name.text = "Corpse";
		}
		if (Count == 158)
		{
			Text.text = "Sooooo we need to change ouselfs into a little hearts.";
			Name.text = "Corpse";
			// Same happy swap as step 76. Step 160 undoes it two lines later.
			CorpsEye.SetActive(false);
			CorpsMouth.SetActive(false);
			CorpsHappyEye.SetActive(true);
			CorpsHappyMouth.SetActive(true);
		}
		if (Count == 159)
		{
			Text.text = "What?";
			Name.text = "Arato";
		}
		if (Count == 160)
		{
			Text.text = "It's a game called heart, ATTACK";
			Name.text = "Corpse";
			CorpsEye.SetActive(true);
			CorpsMouth.SetActive(true);
			CorpsHappyEye.SetActive(false);
			CorpsHappyMouth.SetActive(false);
		}
		if (Count == 161)
		{
			Text.text = "And we need to go through it so we don't get noticed";
			Name.text = "Corpse";
		}
		if (Count == 162)
		{
			Text.text = "One at a time.";
			Name.text = "Scientist";
		}
		if (Count == 163)
		{
			Text.text = "Alright, I think I got it";
			Name.text = "Arato";
		}
		if (Count == 164)
		{
			Text.text = "alright let's go";
			Name.text = "Corpse";
		}
		if (Count == 165)
		{
			// Final step: loads the scene that Level2 refers to. Any further Talking calls in this
			// scene would match no branch.
			SceneManager.LoadScene (Level2);
		}
	}

	/// <summary>
	/// Meant for the pause at Count 9. It advances Count by one, to 10, without calling Talking,
	/// and writes Arato's reply itself. Called at any other Count it would still add one, so the
	/// next Talking call would skip a step.
	/// </summary>
	public void ChoiceYes()
	{
		Count++;
		Text.text = "of cource i will. its hard to say no if it comes from you.";
		Name.text = "Arato";
		// Reverses the step 9 branch: both choices are hidden and NextButton is shown again, so
		// dialogue can go on.
		Choice1.SetActive(false);
		Choice2.SetActive(false);
		NextButton.SetActive(true);
	}
	/// <summary>
	/// Leaves Count at 9 and the choice objects visible. It only shows the retry screen and its
	/// button, so the player can restart.
	/// </summary>
	public void ChoiceNo()
	{
		RetryScreen.SetActive(true);
		RetryButton.SetActive(true);
	}
	/// <summary>
	/// Reloads the scene that Level1 refers to, which starts this dialogue again from its
	/// beginning.
	/// </summary>
	public void Restart()
	{
		SceneManager.LoadScene(Level1);
	}
}
