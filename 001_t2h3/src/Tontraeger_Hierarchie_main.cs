/*
 * Builds three sample sound carriers (a CD, an LP and a single), fills each with titled songs
 * given in seconds through song_aufnehmen, and prints each one's runtime class name and details
 * with Drucken. A song goes into the first of the 20 slots whose Laufzeit is 0, and each add
 * recalculates the total play time and the average song length that Drucken later prints. The
 * single class here is a vinyl whose constructor only sets rpm to 45.
 */
using System;

//******************************************************************************

namespace t2h3
{
    class Tontraeger_Hierarchie_main
    {
        public Tontraeger_Hierarchie_main()
        { }

        static void Main(string[] args)
        {

            Console.Clear();
            Console.WriteLine("Tontraeger_Hierarchie V0.9a - (c) by www.velbevex.at");
            Console.WriteLine("jan-2015\n");
            Console.WriteLine("Tontraeger_Hierarchie implementiert Tonträger-Klassen");
            Console.WriteLine("und ruft jeweils ein Beispiel exemplarisch auf (CD,");
            Console.WriteLine("LP, Single)\n");

            // 1. CD-object
            CD Ali_Muffa_CD = new CD("mixed Punk & Poetry", "Ali Muffa", "Ali Muffa in Concert", 2010);
            // Each call fills the next free slot and recalculates the total and the average over
            // all slots, so songs must be added before Drucken is called.
            Ali_Muffa_CD.song_aufnehmen("Intro", 120);
            Ali_Muffa_CD.song_aufnehmen("We play it better", 90);
            Ali_Muffa_CD.song_aufnehmen("Forestall", 182);
            Ali_Muffa_CD.song_aufnehmen("I wü a Bier, des kapier oder krepier", 242);
            Ali_Muffa_CD.song_aufnehmen("Das schlechteste Lied aller Zeiten", 132);
            Ali_Muffa_CD.song_aufnehmen("Melvins or Elvis", 193);
            Ali_Muffa_CD.song_aufnehmen("Das Echo der Heimat", 128);
            Ali_Muffa_CD.song_aufnehmen("Der Jäger", 203);
            Ali_Muffa_CD.song_aufnehmen("Das oh Scheiße-Lied / James Hetfield", 57);
            Ali_Muffa_CD.song_aufnehmen("Beidl Joe / Podravka-Lied", 178);
            Ali_Muffa_CD.song_aufnehmen("Der Papst", 128);
            Ali_Muffa_CD.song_aufnehmen("Krumpeck Baua - Goschnhaua", 165);
            Ali_Muffa_CD.song_aufnehmen("Ihr, die ihr den eurigen", 162);
            Ali_Muffa_CD.song_aufnehmen("De wos stazionian", 118);
            Ali_Muffa_CD.song_aufnehmen("Das Neptokarlied", 137);
            Ali_Muffa_CD.song_aufnehmen("Der Nihilist", 144);
            Ali_Muffa_CD.song_aufnehmen("Hotel Royale / Dinosaurier-Lied", 137);
            Ali_Muffa_CD.song_aufnehmen("Ali Muffa und die 40 Schuftla", 129);
            Ali_Muffa_CD.song_aufnehmen("Undercover Agency", 152);
            Ali_Muffa_CD.song_aufnehmen("Schnepfnick", 191);

            // The CD already holds 20 songs, which fills every slot, so this 21st call finds no
            // slot with Laufzeit 0, prints the full-tracklist message and returns false; only then
            // does the test line below appear.
            if (!Ali_Muffa_CD.song_aufnehmen("Sometimes", 204)) { 
                Console.WriteLine("Hier ist nur ein Teststring, der meldet,\ndass die Tonträger-Methode korrekt false zurückgeliefert hat für Song# 21...\n"); }

            Console.WriteLine("************************************************************************\n");
            // GetType().Name gives the runtime class name, here "CD".
            Console.WriteLine("Bein Tonträger handelt es sich um folenden Typ: "+ Ali_Muffa_CD.GetType().Name+" mit folgenden Details:\n");

            Ali_Muffa_CD.Drucken();
            Console.WriteLine("");

            // 2. LP-object
            LP Didi_LP = new LP("lustig", "Dieter Hallervorden", "Didis Dussel-Disco", 1980);
            Didi_LP.song_aufnehmen("Punker Maria", 190);
            Didi_LP.song_aufnehmen("Das ist Pop", 22);
            Didi_LP.song_aufnehmen("So bist du", 235);
            Didi_LP.song_aufnehmen("Wehrsold-Zahlung", 30);
            Didi_LP.song_aufnehmen("Leally Good Feeling", 185);
            Didi_LP.song_aufnehmen("Die schwarze Katze", 47);
            Didi_LP.song_aufnehmen("Ich bin doch kein Hahn", 193);
            Didi_LP.song_aufnehmen("Didi forever", 201);
            Didi_LP.song_aufnehmen("Mausi", 190);
            Didi_LP.song_aufnehmen("Beim Arzt", 18);
            Didi_LP.song_aufnehmen("Im Fußballstadion", 46);
            Didi_LP.song_aufnehmen("Mein kleines Mädchen-ABC", 236);
            Didi_LP.song_aufnehmen("Das Examen", 48);
            Didi_LP.song_aufnehmen("Total bekloppt", 182);
            Didi_LP.song_aufnehmen("Nun ratet mal", 56);
            Didi_LP.song_aufnehmen("Ach, spielen Sie doch mal...", 136);
            Didi_LP.song_aufnehmen("Haste schon gehört?", 58);
            Didi_LP.song_aufnehmen("Wieder alles im Eimer", 195);

            Console.WriteLine("************************************************************************\n");
            Console.WriteLine("Bein Tonträger handelt es sich um folenden Typ: " + Didi_LP.GetType().Name + " mit folgenden Details:\n");

            // Didi_LP is declared as LP, so this binds to LP's own Drucken, which prints "RPM :
            // 33" before the base details; Drucken is not virtual.
            Didi_LP.Drucken();
            Console.WriteLine("");

            // 3. single-object
            single Madonna_Single = new single("Soundtrack", "Madonna", "Who´s That Girl", 1987);
            // With both songs added, the total is 238 + 265 = 503 s, which prints as 0h 8m 23s,
            // and the average is 503 / 2 = 251 s, which prints as 4m 11s.
            Madonna_Single.song_aufnehmen("Who´s That Girl", 238);
            Madonna_Single.song_aufnehmen("White Heat", 265);

            Console.WriteLine("************************************************************************\n");
            Console.WriteLine("Bein Tonträger handelt es sich um folenden Typ: " + Madonna_Single.GetType().Name + " mit folgenden Details:\n");

            // single has no Drucken of its own, so the base version runs and rpm 45 is not
            // printed.
            Madonna_Single.Drucken();
        }
    }


    //******************************************************************************

    class single : vinyl
    {
        /// <summary>
        /// The base constructors store the four values and fill all 20 slots with "empty" songs of
        /// Laufzeit 0 before rpm is set below.
        /// </summary>
        public single(string genre,string interpret,string albumtitel, int erscheinungsjahr)
            : base(genre, interpret, albumtitel, erscheinungsjahr)
        {
            rpm = 45;
        }
    }

    //******************************************************************************
}
