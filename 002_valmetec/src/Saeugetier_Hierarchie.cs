/*
 * Models mammals as a class hierarchy and prints a German description and sound for four sample
 * animals. The abstract base class stores name, age and fur colour and prints the shared lines.
 * Nutztier and Haustier implement the sound output, and Haustier also adds a fur type. The leaf
 * classes supply a fixed sound word and sometimes one extra printed field. The extended print
 * methods hide the base method rather than override it, so the declared type of the variable
 * decides which version runs.
 */
using System;

namespace valmetec
{
    /// <summary>
    /// Cannot be instantiated, so every concrete animal gets its Gib_Laut(string) through Nutztier
    /// or Haustier.
    /// </summary>
    abstract class Saeugetier
    {
        int alter;
        string fellfarbe;
        string name;
        /// <summary>
        /// Assigned only inside Drucken, so it stays null until the first print.
        /// </summary>
        protected string Kategorie;
        public Saeugetier(string name, int alter, string fellfarbe)
        {
            this.name = name;
            this.alter = alter;
            this.fellfarbe = fellfarbe;
        }
        public abstract void Gib_Laut(string laut);
        public void Drucken()
        {
            // GetType() yields the runtime class, so a Pferd prints "Pferd" here, not "Saeugetier"
            // or "Nutztier".
            Kategorie = GetType().Name;
            Console.WriteLine("\nDas Tier der Spezies\t: " + Kategorie + " hat folgende Merkmale:");
            Console.WriteLine("\nEs heißt\t\t: " + name);
            Console.WriteLine("Es ist\t\t\t: " + alter + " Jahre alt");
            Console.WriteLine("Es hat die Fellfarbe\t: " + fellfarbe);

        }
    }
    class Nutztier : Saeugetier
    {
        public Nutztier(string name, int alter, string fellfarbe) : base(name, alter, fellfarbe)
        {

        }
        /// <summary>
        /// Prints the given word unchanged, and the leaf classes pass their fixed sound in through
        /// their parameterless Gib_Laut.
        /// </summary>
        public override void Gib_Laut(string laut)
        {
            Console.WriteLine("Es macht\t\t: " + laut);
        }

    }
    class Pferd : Nutztier
    {
        int zuglast;
        public Pferd(string name, int alter, string fellfarbe, int zuglast) : base(name, alter, fellfarbe)
        {
            this.zuglast = zuglast;
        }
        /// <summary>
        /// An overload, not an override, and it exists only on Pferd, so code holding a Nutztier
        /// reference must call Gib_Laut(string) instead.
        /// </summary>
        public void Gib_Laut()
        {
            Gib_Laut("Wiher");
        }
        /// <summary>
        /// Through a Nutztier or Saeugetier reference only the base lines print and the load line
        /// is lost, while calling base first keeps the extra line at the end of the block.
        /// </summary>
        public new void Drucken()
        {
            base.Drucken();
            Console.WriteLine("Es schleppt max.\t: " + zuglast + " kg");
        }
    }
    class Kuh : Nutztier
    {
        int liter_milch;
        public Kuh(string name, int alter, string fellfarbe, int liter_milch) : base(name, alter, fellfarbe)
        {
            this.liter_milch = liter_milch;
        }
        public void Gib_Laut()
        {
            Gib_Laut("Muh");
        }
        public new void Drucken()
        {
            Kategorie = GetType().Name;
            base.Drucken();
            Console.WriteLine("Es gibt\t\t\t: " + liter_milch + " Liter Milch am Tag");
        }
    }

    class Haustier : Saeugetier
    {
        string felltyp;
        public Haustier(string name, int alter, string fellfarbe, string felltyp) : base(name, alter, fellfarbe)
        {
            this.felltyp = felltyp;
        }
        public override void Gib_Laut(string laut)
        {
            Console.WriteLine("Es macht\t\t: " + laut);
        }
        /// <summary>
        /// Hund and Katze inherit this version, so their fur type prints after the common lines.
        /// </summary>
        public new void Drucken()
        {
            base.Drucken();
            Console.WriteLine("Das Tier hat den Felltyp: " + felltyp);
        }
    }
    class Hund : Haustier
    {
        public Hund(string name, int alter, string fellfarbe, string felltyp) : base(name, alter, fellfarbe, felltyp)
        {

        }
        public void Gib_Laut()
        {
            Gib_Laut("Wau");
        }
    }
    class Katze : Haustier
    {
        public Katze(string name, int alter, string fellfarbe, string felltyp) : base(name, alter, fellfarbe, felltyp)
        {

        }
        public void Gib_Laut()
        {
            Gib_Laut("Miau");
        }
    }
    class Program
    {
        /// <summary>
        /// Each animal is held in a variable of its own class, so the hiding Drucken and the
        /// parameterless Gib_Laut are chosen at compile time, and printing before the sound puts
        /// "Es macht" last in each block.
        /// </summary>
        static void Main(string[] args)
        {
            Console.Clear();
            Console.WriteLine("Saeugetier_Hierarchie V0.9a - (c) by www.velbevex.example");
            Console.WriteLine("jan-2015\n");
            Console.WriteLine("Saeugetier_Hierarchie implementiert Saeugetier-Klassen");
            Console.WriteLine("und ruft jeweils ein Beispiel exemplarisch auf (Katze,");
            Console.WriteLine("Hund, Kuh, Pferd\n");
            Katze garfield = new Katze("Garfield", 3, "orange", "buschig");
            Hund tink = new Hund("Tinkerbell", 11, "kreidebleich", "gekraust");
            Kuh lilaKuh = new Kuh("die lila Kuh", 4, "lila angemalt", 11);
            Pferd pegasus = new Pferd("Pegasus", 9, "weiß", 270);
            garfield.Drucken();
            garfield.Gib_Laut();
            tink.Drucken();
            tink.Gib_Laut();
            lilaKuh.Drucken();
            lilaKuh.Gib_Laut();
            pegasus.Drucken();
            pegasus.Gib_Laut();
        }
    }
}
