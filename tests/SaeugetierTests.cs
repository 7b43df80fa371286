/*
 * Checks the animal classes only through the text they write to the console, which Konsole
 * captures with "\r" removed. One test runs the program's entry point, another compares the
 * Drucken text for one species in full and for two more by its end, and the last checks the single
 * line from Gib_Laut for each of the four species.
 */
using valmetec;
using Xunit;

public class SaeugetierTests
{
    [Fact]
    public void Hauptprogramm_zeigt_vier_Tiere_mit_ihrem_Laut()
    {
        string ausgabe = Konsole.Hauptprogramm(typeof(Pferd));

        // Each expected block holds the details and then the sound, so the sound line has to
        // follow the species line with nothing printed between them.
        Assert.Contains("Es hat die Fellfarbe\t: orange\nDas Tier hat den Felltyp: buschig\nEs macht\t\t: Miau", ausgabe);
        Assert.Contains("Es hat die Fellfarbe\t: kreidebleich\nDas Tier hat den Felltyp: gekraust\nEs macht\t\t: Wau", ausgabe);
        Assert.Contains("Es gibt\t\t\t: 11 Liter Milch am Tag\nEs macht\t\t: Muh", ausgabe);
        Assert.Contains("Es schleppt max.\t: 270 kg\nEs macht\t\t: Wiher", ausgabe);
        // Compares the first places where the species names appear: the cat's output comes before
        // the dog's, and the cow's before the horse's.
        Assert.True(ausgabe.IndexOf(": Katze") < ausgabe.IndexOf(": Hund"));
        Assert.True(ausgabe.IndexOf(": Kuh") < ausgabe.IndexOf(": Pferd"));
    }

    [Fact]
    public void Drucken_nennt_Spezies_Merkmale_und_Zusatzzeile()
    {
        // A horse's full output is a blank line, the species header, another blank line, then
        // name, age and fur colour, and last the load in kg.
        Assert.Equal(
            "\nDas Tier der Spezies\t: Pferd hat folgende Merkmale:\n\nEs heißt\t\t: P\nEs ist\t\t\t: 9 Jahre alt\nEs hat die Fellfarbe\t: weiß\nEs schleppt max.\t: 270 kg\n",
            Konsole.Mitschneiden(new Pferd("P", 9, "weiß", 270).Drucken));
        // Only the end is checked here; the last line depends on the species: litres of milk for a
        // cow, fur type for a dog.
        Assert.EndsWith("Kuh hat folgende Merkmale:\n\nEs heißt\t\t: K\nEs ist\t\t\t: 4 Jahre alt\nEs hat die Fellfarbe\t: lila\nEs gibt\t\t\t: 11 Liter Milch am Tag\n",
            Konsole.Mitschneiden(new Kuh("K", 4, "lila", 11).Drucken));
        Assert.EndsWith("Hund hat folgende Merkmale:\n\nEs heißt\t\t: H\nEs ist\t\t\t: 2 Jahre alt\nEs hat die Fellfarbe\t: grau\nDas Tier hat den Felltyp: kurz\n",
            Konsole.Mitschneiden(new Hund("H", 2, "grau", "kurz").Drucken));
    }

    [Fact]
    public void Gib_Laut_gibt_den_Laut_jeder_Art_aus()
    {
        Assert.Equal("Es macht\t\t: Wiher\n", Konsole.Mitschneiden(new Pferd("P", 1, "f", 1).Gib_Laut));
        Assert.Equal("Es macht\t\t: Muh\n", Konsole.Mitschneiden(new Kuh("K", 1, "f", 1).Gib_Laut));
        Assert.Equal("Es macht\t\t: Wau\n", Konsole.Mitschneiden(new Hund("H", 1, "f", "t").Gib_Laut));
        Assert.Equal("Es macht\t\t: Miau\n", Konsole.Mitschneiden(new Katze("K", 1, "f", "t").Gib_Laut));
    }
}
