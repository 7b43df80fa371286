using System;

namespace t2h3
{
    //******************************************************************************

    class tontraeger
    {

        // our globals

        // for 20 songs at once, lol. We need to know their length in seconds.
        private song[] songs = new song[20];
        private string albumtitel;
        private string genre;
        private string interpret;
        private int erscheinungsjahr;
        /// <summary>
        /// Whole seconds, recomputed on each add by integer division of the total by the number of
        /// filled slots.
        /// </summary>
        private int durchschnittssongdauer;
        /// <summary>
        /// The sum of all track lengths in seconds, rebuilt from scratch on every add.
        /// </summary>
        private int gesamtspielzeit;
        /// <summary>
        /// The loop counter is a field, so every loop in this class shares and overwrites it.
        /// </summary>
        int x;
        /// <summary>
        /// The 1-based index of the last slot filled, which is also the number of tracks because
        /// slots fill in order.
        /// </summary>
        private int songanzahl;

        //******************************************************************************

        // constructor

        public tontraeger(string genre,string interpret,string albumtitel,int erscheinungsjahr)
        {
            this.genre=genre;
            this.interpret=interpret;
            this.albumtitel=albumtitel;
            this.erscheinungsjahr=erscheinungsjahr;

            // Every slot gets a placeholder with length 0, so that length 0 marks a free slot and
            // no slot is ever null.
            for (x = 0; x < songs.Length; x++)
            {
                songs[x] = new song("empty", 0);
            }
        }

        //******************************************************************************

        // output the tontraeger-properties to console, but only the filled array-indexes (the others contain junk and are only prepared to be overwritten...)

        public void Drucken()
        {
            Console.WriteLine("Genre\t\t\t: " + genre);
            Console.WriteLine("Interpret\t\t: " + interpret);
            Console.WriteLine("Titel\t\t\t: " + albumtitel);
            Console.WriteLine("Jahr\t\t\t: " + erscheinungsjahr);
            // This splits the seconds into hours, minutes and seconds, e.g. 3725 s gives 1h 2m 5s.
            Console.WriteLine("Gesamtspielzeit\t\t: " + (gesamtspielzeit /3600) + "h " + (((gesamtspielzeit-(gesamtspielzeit/3600*3600))/60))+"m " + ((gesamtspielzeit-(gesamtspielzeit/3600*3600)) % 60) + "s");
            Console.WriteLine("Durchschnittssongdauer\t: " + (durchschnittssongdauer / 60) + "m " + (durchschnittssongdauer % 60) + "s\n");
           
            // Filled slots always come before free ones, so the first slot with length 0 ends the
            // listing.
            for (x = 0; x < songs.Length; x++)
            {
                // A track added with length 0 looks the same as a free slot and stops the listing
                // here.
                if (songs[x].Laufzeit == 0)
                {
                    return;
                }
                // Numbers 1 to 9 get an extra space so they line up with two-digit numbers.
                if (x < 9) // simply format the string as columns for a above 9 song tonträger
                {
                    Console.WriteLine("Song #" + (x + 1) + "  - " + (songs[x].Laufzeit / 60) + "m " + (songs[x].Laufzeit % 60) + "s\t: " + songs[x].Titel);
                }
                else // same for two-digit song numbers
                {
                    Console.WriteLine("Song #" + (x + 1) + " - " + (songs[x].Laufzeit / 60) + "m " + (songs[x].Laufzeit % 60) + "s\t: " + songs[x].Titel);
                }

            }
        }


        //******************************************************************************
        // the song-adder bzw. aufrufermethoden-wurzel
        // put a song to the next free index, update counter variables and especially global ones; set to true, when sccessfully created song

        public bool song_aufnehmen(string Titel, int Laufzeit)
        {
            bool tontrager_belegt = false; // default is false

            // The totals are rebuilt from scratch, so earlier calls cannot count twice.
            durchschnittssongdauer = 0; // reset values (so consecutive adding songs DOES update the tonträger-values, weil der output sonst kaputt ist!)
            gesamtspielzeit = 0;

            for (x = 0; x < songs.Length; x++)
            {
                // The flag makes sure only the first free slot is filled; later free slots still
                // add their 0 to the total.
                if (songs[x].Laufzeit == 0 && tontrager_belegt == false)
                {
                    songs[x].Titel = Titel;
                    songs[x].Laufzeit = Laufzeit;
                    gesamtspielzeit += songs[x].Laufzeit;
                    tontrager_belegt = true;
                    // Only a successful add changes this value, so a rejected add keeps the
                    // previous count.
                    songanzahl = x + 1; // wegen nullindex eins dazuzählen
                }
                else
                    gesamtspielzeit += songs[x].Laufzeit; // because at housekeeping time, we need the total amount of seconds played, we count them now
            }
            // With 20 slots, a rejected add always comes after at least one success, so songanzahl
            // is at least 1 here, e.g. 120 and 90 give 210 / 2 = 105 s.
            durchschnittssongdauer = (gesamtspielzeit / songanzahl);

            // The flag is still false only when no slot had length 0, which means all 20 are
            // taken.
            if (tontrager_belegt == false) // the tontrager is full
            {
                Console.WriteLine("Song: " + Titel + " konnte nicht mehr aufgenommen werden - Tracklist ist schon voll!");
            }
            return tontrager_belegt;
        }

        //******************************************************************************
        // getters :)

        public int Durchschnittssongdauer { get { return durchschnittssongdauer; } }

        public int Gesamtspielzeit{ get { return gesamtspielzeit; } }

        public int Songanzahl{ get { return songanzahl; } }
    }

    //******************************************************************************
    // !!child tontraeger klasse, product-class

    class CD : tontraeger
    {
        public CD(string genre, string interpret, string albumtitel, int erscheinungsjahr)
            : base(genre, interpret, albumtitel, erscheinungsjahr)
        {
        }
    }

    //******************************************************************************
    // parent klasse

    abstract class vinyl : tontraeger
    {
        /// <summary>
        /// Each subclass sets this in its constructor; it is 0 until then.
        /// </summary>
        protected int rpm;

        public vinyl(string genre, string interpret, string titel, int jahr)
            : base(genre, interpret, titel, jahr)
        {
        }
    }

    //******************************************************************************
    // child-klasse

    class LP : vinyl
    {
        public LP(string genre, string interpret, string titel, int jahr)
            : base(genre, interpret, titel, jahr)
        {
            rpm = 33;
        }

        /// <summary>
        /// This method hides the base Drucken rather than overriding it, so the speed line only
        /// appears when the call goes through an LP reference.
        /// </summary>
        public void Drucken()
        {
            Console.WriteLine("RPM\t\t\t: " + rpm); 
            base.Drucken();
        }
    }


    //******************************************************************************

    class song
    {
        private string titel;
        private int laufzeit;

        public song(string titel, int laufzeit)
        {
            this.titel=titel;
            this.laufzeit=laufzeit;
           
        }
        public string Titel { get { return titel; } set { titel = value; } }
        public int Laufzeit { get { return laufzeit; }  set { laufzeit = value; } }
    }

}
