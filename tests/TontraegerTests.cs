/*
 * Exercises the record classes through song_aufnehmen and Drucken, checking the 20-slot tracklist,
 * the derived count, total and average, and the hours, minutes and seconds format. The
 * main-program test also checks the text printed when a song is refused.
 */
using t2h3;
using Xunit;

public class TontraegerTests
{
    [Fact]
    public void Hauptprogramm_zeigt_CD_LP_und_Single()
    {
        string ausgabe = Konsole.Hauptprogramm(typeof(CD));

        Assert.Contains("Song: Sometimes konnte nicht mehr aufgenommen werden - Tracklist ist schon voll!", ausgabe);
        Assert.Contains("Typ: CD mit folgenden Details", ausgabe);
        Assert.Contains("Typ: LP mit folgenden Details", ausgabe);
        Assert.Contains("Typ: single mit folgenden Details", ausgabe);
        Assert.Contains("RPM\t\t\t: 33", ausgabe);
        Assert.Contains("Song #20 - 3m 11s\t: Schnepfnick", ausgabe);
        Assert.Contains("Gesamtspielzeit\t\t: 0h 8m 23s", ausgabe);
        Assert.DoesNotContain("Song #19 - ", ausgabe.Substring(ausgabe.IndexOf("Typ: LP")));
    }

    [Fact]
    public void Song_aufnehmen_fuellt_naechsten_Platz_und_weist_den_21sten_ab()
    {
        CD cd = new CD("g", "i", "a", 2000);
        Assert.True(cd.song_aufnehmen("eins", 120));
        Assert.True(cd.song_aufnehmen("zwei", 90));
        Assert.Equal(2, cd.Songanzahl);
        // 120 + 90 = 210 seconds, so the average is 210 / 2 = 105.
        Assert.Equal(210, cd.Gesamtspielzeit);
        Assert.Equal(105, cd.Durchschnittssongdauer);

        for (int i = 3; i <= 20; i++)
            Assert.True(cd.song_aufnehmen("s" + i, 10));
        // Starts as true, so the assertion below proves the refused call returned false.
        bool angenommen = true;
        string ausgabe = Konsole.Mitschneiden(() => angenommen = cd.song_aufnehmen("zuviel", 300));

        Assert.False(angenommen);
        Assert.Equal("Song: zuviel konnte nicht mehr aufgenommen werden - Tracklist ist schon voll!\n", ausgabe);
        Assert.Equal(20, cd.Songanzahl);
        // 210 + 18 × 10 = 390; the refused 300 is not added, and 390 / 20 = 19.5 is cut down to
        // 19.
        Assert.Equal(390, cd.Gesamtspielzeit);
        Assert.Equal(19, cd.Durchschnittssongdauer);
    }

    [Fact]
    public void Drucken_zeigt_Zeiten_und_Tracklist_bis_zum_ersten_freien_Platz()
    {
        LP lp = new LP("g", "i", "a", 2000);
        for (int i = 1; i <= 10; i++)
            lp.song_aufnehmen("s" + i, i == 10 ? 3725 - 9 * 61 : 61);

        string[] zeilen = Konsole.Mitschneiden(lp.Drucken).Split('\n');

        Assert.Equal("RPM\t\t\t: 33", zeilen[0]);
        Assert.Equal("Genre\t\t\t: g", zeilen[1]);
        Assert.Equal("Gesamtspielzeit\t\t: 1h 2m 5s", zeilen[5]);
        Assert.Equal("Durchschnittssongdauer\t: 6m 12s", zeilen[6]);
        // Song numbers below 10 get one extra space so that the dashes line up with two-digit
        // numbers.
        Assert.Equal("Song #9  - 1m 1s\t: s9", zeilen[16]);
        Assert.Equal("Song #10 - 52m 56s\t: s10", zeilen[17]);
        // The output ends with "\n", so the split leaves an empty last element. Nineteen elements
        // mean the list stops after the ten songs that were taken.
        Assert.Equal("", zeilen[18]);
        Assert.Equal(19, zeilen.Length);
    }
}
