/*
 * Maps a text key to exactly one of a long list of parameterless save methods and returns that
 * method's bool. The static flag claseTemporal.NubeAmazon is read first and picks one of two
 * parallel else-if chains. The true chain calls methods named GuardarMy plus the key's suffix, and
 * the false chain calls methods named GuardarSql plus the same suffix. Both chains list the same
 * 228 literals in the same order, grouped by their leading digit 4, 5, 6, 7 and 8. A key equal to
 * none of them runs no save method.
 */
namespace ZalviVan
{
    public partial class claseActualizarNubeCfdi
    {
        /// <summary>
        /// Given fechav, returns the result of the one save method whose literal is exactly equal
        /// to it, in the chain chosen by claseTemporal.NubeAmazon. C# string == is ordinal and
        /// case-sensitive, so "6-04122024 " with a trailing space, or "6/04122024" with another
        /// separator, matches nothing. A null fechav is unequal to every literal, so it runs no
        /// save method and returns false without throwing. Nothing here catches exceptions, so one
        /// thrown by a save method leaves this method before flag is assigned. Example:
        /// "6-04122024" with the flag true runs GuardarMy6_04122024, and with the flag false it
        /// runs GuardarSql6_04122024.
        /// </summary>
        public bool ActualizarNubeCfdi(string fechav)
        {
            // Default result: every path that matches no literal, in either chain, returns this
            // false, since flag is assigned again only inside a matched branch.
            bool flag = false;
            // The flag is read once, before any comparison, so it fixes the family for the whole
            // call even if a save method changes it. Both chains recognise the same keys, so this
            // choice decides which method family runs, never whether the key is accepted.
            if (claseTemporal.NubeAmazon)
            {
                // Each literal is one digit, a hyphen and eight digits, and the called method
                // repeats them in its name: the digit follows GuardarMy, the eight digits follow
                // the underscore. That pairing is the only link between a key and its method, and
                // the compiler does not check it. A literal edited without its method, or the
                // reverse, quietly sends the key to another save method or to none.
                if (fechav == "4-15022022")
                {
                    // First of 228 tests in this chain. A key is compared against literals from
                    // the top until one is equal, so a key matched here costs one comparison,
                    // while an unmatched key is compared against all 228 before the method returns
                    // false.
                    flag = GuardarMy4_15022022();
                }
                else if (fechav == "4-22022022")
                {
                    // Every literal appears once per chain, which makes the branches mutually
                    // exclusive and their order irrelevant to the outcome. If a literal were
                    // entered twice, the else-if chain would stop at its first copy and the second
                    // branch could never run.
                    flag = GuardarMy4_22022022();
                }
                else if (fechav == "4-23022022")
                {
                    flag = GuardarMy4_23022022();
                }
                else if (fechav == "4-08032022")
                {
                    // No save method takes arguments, so fechav itself never reaches the save
                    // code. The key serves only to choose which method runs, and anything the
                    // method needs must come from instance or static state.
                    flag = GuardarMy4_08032022();
                }
                else if (fechav == "4-30032022")
                {
                    // Example: "4-30032022" matches on the fifth comparison, while "4-31032022",
                    // one character different, is unequal to every literal and returns false.
                    flag = GuardarMy4_30032022();
                }
                else if (fechav == "4-05042022")
                {
                    // The assignment replaces false with whatever GuardarMy4_05042022 returns;
                    // this method applies no check of its own to that value.
                    flag = GuardarMy4_05042022();
                }
                else if (fechav == "4-11042022")
                {
                    flag = GuardarMy4_11042022();
                }
                else if (fechav == "4-18042022")
                {
                    // Example: "4-18042022" is unequal to the seven literals above it, matches on
                    // the eighth comparison, and flag takes the value returned by
                    // GuardarMy4_18042022.
                    flag = GuardarMy4_18042022();
                }
                else if (fechav == "4-20042022")
                {
                    // Keys are compared whole, not by prefix. "4-20042022" matches here, yet
                    // "4-2004202" or "4-200420221" match nothing, since equality needs the same
                    // length as well as the same characters.
                    flag = GuardarMy4_20042022();
                }
                else if (fechav == "4-26042022")
                {
                    flag = GuardarMy4_26042022();
                }
                else if (fechav == "4-13062022")
                {
                    // The eight-digit parts are sparse: after "4-26042022" comes "4-13062022", and
                    // many values in between are not listed. A key such as "4-01052022" therefore
                    // matches nothing in either chain and returns false without calling any save
                    // method.
                    flag = GuardarMy4_13062022();
                }
                else if (fechav == "4-30062022")
                {
                    flag = GuardarMy4_30062022();
                }
                else if (fechav == "4-15072022")
                {
                    flag = GuardarMy4_15072022();
                }
                else if (fechav == "4-16072022")
                {
                    // The literals "4-15072022" and "4-16072022" differ in a single character.
                    // Equality checks every character, so a key never falls to a near neighbour,
                    // but a one-character slip in either literal would detach its method from its
                    // key.
                    flag = GuardarMy4_16072022();
                }
                else if (fechav == "4-21082022")
                {
                    flag = GuardarMy4_21082022();
                }
                else if (fechav == "4-29082022")
                {
                    flag = GuardarMy4_29082022();
                }
                else if (fechav == "4-01092022")
                {
                    flag = GuardarMy4_01092022();
                }
                else if (fechav == "4-07112022")
                {
                    // Once a branch matches, no further literal is tested. flag gets exactly one
                    // assignment after its initial false, and the value from GuardarMy4_07112022
                    // reaches the return unchanged.
                    flag = GuardarMy4_07112022();
                }
                else if (fechav == "4-08112022")
                {
                    flag = GuardarMy4_08112022();
                }
                else if (fechav == "4-05122022")
                {
                    // Example: "4-05122022" is the 20th literal, so 19 unequal comparisons come
                    // before the call to GuardarMy4_05122022.
                    flag = GuardarMy4_05122022();
                }
                else if (fechav == "4-09122022")
                {
                    flag = GuardarMy4_09122022();
                }
                else if (fechav == "4-16122022")
                {
                    // Five of the literals beginning with 4 end in 122022, from "4-05122022" to
                    // "4-27122022", and this is the third of them.
                    flag = GuardarMy4_16122022();
                }
                else if (fechav == "4-25122022")
                {
                    flag = GuardarMy4_25122022();
                }
                else if (fechav == "4-27122022")
                {
                    // Last of the 24 literals beginning with 4. The chain goes on to those
                    // beginning with 5 with no check in between, so the grouping by leading digit
                    // only orders the tests and is not a separate dispatch step.
                    flag = GuardarMy4_27122022();
                }
                else if (fechav == "5-01012023")
                {
                    // First of 26 literals beginning with 5. The leading digit is part of the
                    // compared string, so "5-01012023" and "4-01012023" are different keys; only
                    // the first is listed, and the second returns false under either flag value.
                    flag = GuardarMy5_01012023();
                }
                else if (fechav == "5-12022023")
                {
                    flag = GuardarMy5_12022023();
                }
                else if (fechav == "5-13022023")
                {
                    flag = GuardarMy5_13022023();
                }
                else if (fechav == "5-19022023")
                {
                    // Example: "5-19022023" is the 28th literal, after the 24 beginning with 4 and
                    // three beginning with 5, so it takes 28 comparisons before
                    // GuardarMy5_19022023 runs.
                    flag = GuardarMy5_19022023();
                }
                else if (fechav == "5-13032023")
                {
                    flag = GuardarMy5_13032023();
                }
                else if (fechav == "5-14032023")
                {
                    // Example: "5-14032023" is tested 30th in the chain and is the sixth literal
                    // beginning with 5.
                    flag = GuardarMy5_14032023();
                }
                else if (fechav == "5-17032023")
                {
                    flag = GuardarMy5_17032023();
                }
                else if (fechav == "5-10042023")
                {
                    // If GuardarMy5_10042023 throws, flag is never assigned and the exception
                    // leaves ActualizarNubeCfdi. No later branch and no GuardarSql method runs as
                    // a fallback.
                    flag = GuardarMy5_10042023();
                }
                else if (fechav == "5-30042023")
                {
                    flag = GuardarMy5_30042023();
                }
                else if (fechav == "5-11052023")
                {
                    flag = GuardarMy5_11052023();
                }
                else if (fechav == "5-04072023")
                {
                    flag = GuardarMy5_04072023();
                }
                else if (fechav == "5-05072023")
                {
                    // A key matched in this chain never reaches the GuardarSql chain during the
                    // same call. The two families are alternatives chosen by the flag, not a first
                    // attempt and a retry.
                    flag = GuardarMy5_05072023();
                }
                else if (fechav == "5-24072023")
                {
                    flag = GuardarMy5_24072023();
                }
                else if (fechav == "5-11082023")
                {
                    flag = GuardarMy5_11082023();
                }
                else if (fechav == "5-03092023")
                {
                    flag = GuardarMy5_03092023();
                }
                else if (fechav == "5-19102023")
                {
                    flag = GuardarMy5_19102023();
                }
                else if (fechav == "5-23102023")
                {
                    flag = GuardarMy5_23102023();
                }
                else if (fechav == "5-30102023")
                {
                    // Example: "5-30102023" matches on the 42nd comparison, while "5-31102023" is
                    // not listed and returns false.
                    flag = GuardarMy5_30102023();
                }
                else if (fechav == "5-05112023")
                {
                    flag = GuardarMy5_05112023();
                }
                else if (fechav == "5-06112023")
                {
                    flag = GuardarMy5_06112023();
                }
                else if (fechav == "5-12112023")
                {
                    // Five literals ending in 112023 sit together here. A key ending in 112023
                    // that is not one of them, such as "5-13112023", falls through the whole
                    // chain.
                    flag = GuardarMy5_12112023();
                }
                else if (fechav == "5-19112023")
                {
                    flag = GuardarMy5_19112023();
                }
                else if (fechav == "5-23112023")
                {
                    // Keys beginning with 5 are also sparse. "5-01062023", for one, is not listed,
                    // so it returns false with either flag value and no save method runs.
                    flag = GuardarMy5_23112023();
                }
                else if (fechav == "5-04122023")
                {
                    flag = GuardarMy5_04122023();
                }
                else if (fechav == "5-06122023")
                {
                    flag = GuardarMy5_06122023();
                }
                else if (fechav == "5-31122023")
                {
                    // Last of the literals beginning with 5; by the time this one matches, 50
                    // comparisons have been made.
                    flag = GuardarMy5_31122023();
                }
                else if (fechav == "6-09012024")
                {
                    // First of 37 literals beginning with 6 and the 51st test in the chain, so an
                    // unmatched key has already failed 50 comparisons when it reaches this one.
                    flag = GuardarMy6_09012024();
                }
                else if (fechav == "6-10012024")
                {
                    flag = GuardarMy6_10012024();
                }
                else if (fechav == "6-01022024")
                {
                    flag = GuardarMy6_01022024();
                }
                else if (fechav == "6-03022024")
                {
                    flag = GuardarMy6_03022024();
                }
                else if (fechav == "6-12022024")
                {
                    // Example: "6-12022024" is the fifth literal beginning with 6 and the 55th
                    // test.
                    flag = GuardarMy6_12022024();
                }
                else if (fechav == "6-25022024")
                {
                    flag = GuardarMy6_25022024();
                }
                else if (fechav == "6-04032024")
                {
                    flag = GuardarMy6_04032024();
                }
                else if (fechav == "6-07032024")
                {
                    flag = GuardarMy6_07032024();
                }
                else if (fechav == "6-06042024")
                {
                    // Example: "6-06042024" fails the eight tests above it in this group plus the
                    // 50 before the group, matches on the 59th comparison, and flag becomes the
                    // result of GuardarMy6_06042024.
                    flag = GuardarMy6_06042024();
                }
                else if (fechav == "6-30042024")
                {
                    flag = GuardarMy6_30042024();
                }
                else if (fechav == "6-02052024")
                {
                    flag = GuardarMy6_02052024();
                }
                else if (fechav == "6-20052024")
                {
                    flag = GuardarMy6_20052024();
                }
                else if (fechav == "6-06062024")
                {
                    // Example: "6-06062024" matches on the 63rd comparison and runs
                    // GuardarMy6_06062024. "6-06062023", which differs only in its last character,
                    // is not listed.
                    flag = GuardarMy6_06062024();
                }
                else if (fechav == "6-09062024")
                {
                    flag = GuardarMy6_09062024();
                }
                else if (fechav == "6-23062024")
                {
                    flag = GuardarMy6_23062024();
                }
                else if (fechav == "6-08072024")
                {
                    // Renaming this save method breaks compilation here, which exposes the
                    // mismatch. Editing the literal alone still compiles and silently changes
                    // which key reaches the method.
                    flag = GuardarMy6_08072024();
                }
                else if (fechav == "6-13072024")
                {
                    flag = GuardarMy6_13072024();
                }
                else if (fechav == "6-30072024")
                {
                    flag = GuardarMy6_30072024();
                }
                else if (fechav == "6-26082024")
                {
                    flag = GuardarMy6_26082024();
                }
                else if (fechav == "6-28082024")
                {
                    flag = GuardarMy6_28082024();
                }
                else if (fechav == "6-27092024")
                {
                    flag = GuardarMy6_27092024();
                }
                else if (fechav == "6-28102024")
                {
                    // "6-28102024" is the only literal ending in 102024, so "6-27102024" and
                    // "6-29102024" both return false.
                    flag = GuardarMy6_28102024();
                }
                else if (fechav == "6-01112024")
                {
                    flag = GuardarMy6_01112024();
                }
                else if (fechav == "6-09112024")
                {
                    flag = GuardarMy6_09112024();
                }
                else if (fechav == "6-10112024")
                {
                    flag = GuardarMy6_10112024();
                }
                else if (fechav == "6-15112024")
                {
                    flag = GuardarMy6_15112024();
                }
                else if (fechav == "6-26112024")
                {
                    flag = GuardarMy6_26112024();
                }
                else if (fechav == "6-01122024")
                {
                    // After "6-01122024" the next literal is "6-03122024". "6-02122024" is not
                    // listed, so that key returns false while its neighbours on both sides run
                    // save methods.
                    flag = GuardarMy6_01122024();
                }
                else if (fechav == "6-03122024")
                {
                    flag = GuardarMy6_03122024();
                }
                else if (fechav == "6-04122024")
                {
                    flag = GuardarMy6_04122024();
                }
                else if (fechav == "6-05122024")
                {
                    flag = GuardarMy6_05122024();
                }
                else if (fechav == "6-06122024")
                {
                    flag = GuardarMy6_06122024();
                }
                else if (fechav == "6-07122024")
                {
                    flag = GuardarMy6_07122024();
                }
                else if (fechav == "6-08122024")
                {
                    // From "6-03122024" to "6-11122024" the first two of the eight digits step up
                    // by one while the last six stay fixed, so each key in that run has its own
                    // branch and its own method.
                    flag = GuardarMy6_08122024();
                }
                else if (fechav == "6-09122024")
                {
                    flag = GuardarMy6_09122024();
                }
                else if (fechav == "6-10122024")
                {
                    flag = GuardarMy6_10122024();
                }
                else if (fechav == "6-11122024")
                {
                    // Last literal beginning with 6 and the 87th test overall: 24 literals with 4,
                    // 26 with 5 and 37 with 6 come before those beginning with 7.
                    flag = GuardarMy6_11122024();
                }
                else if (fechav == "7-01012025")
                {
                    // First of 90 literals beginning with 7, the largest group, tested 88th. From
                    // here on the literals come mostly in runs where the first two of the eight
                    // digits count up from 01 while the last six stay the same.
                    flag = GuardarMy7_01012025();
                }
                else if (fechav == "7-02012025")
                {
                    flag = GuardarMy7_02012025();
                }
                else if (fechav == "7-03012025")
                {
                    flag = GuardarMy7_03012025();
                }
                else if (fechav == "7-04012025")
                {
                    // Example: "7-04012025" matches on the 91st comparison, the fourth in the run
                    // that starts at "7-01012025", and flag takes the result of
                    // GuardarMy7_04012025.
                    flag = GuardarMy7_04012025();
                }
                else if (fechav == "7-05012025")
                {
                    flag = GuardarMy7_05012025();
                }
                else if (fechav == "7-01022025")
                {
                    // The run ending with "7-05012025" stops at 05, so "7-06012025" is not listed
                    // and returns false; the next literal already has different last six digits.
                    flag = GuardarMy7_01022025();
                }
                else if (fechav == "7-02022025")
                {
                    flag = GuardarMy7_02022025();
                }
                else if (fechav == "7-03022025")
                {
                    flag = GuardarMy7_03022025();
                }
                else if (fechav == "7-01032025")
                {
                    flag = GuardarMy7_01032025();
                }
                else if (fechav == "7-02032025")
                {
                    flag = GuardarMy7_02032025();
                }
                else if (fechav == "7-13032025")
                {
                    // After "7-02032025" the run jumps to "7-13032025", so keys from "7-03032025"
                    // through "7-12032025" match nothing. The run then continues one by one up to
                    // "7-29032025".
                    flag = GuardarMy7_13032025();
                }
                else if (fechav == "7-14032025")
                {
                    flag = GuardarMy7_14032025();
                }
                else if (fechav == "7-15032025")
                {
                    flag = GuardarMy7_15032025();
                }
                else if (fechav == "7-16032025")
                {
                    flag = GuardarMy7_16032025();
                }
                else if (fechav == "7-17032025")
                {
                    flag = GuardarMy7_17032025();
                }
                else if (fechav == "7-18032025")
                {
                    flag = GuardarMy7_18032025();
                }
                else if (fechav == "7-19032025")
                {
                    // Example: "7-19032025" is the 104th test. With the flag true the call goes to
                    // GuardarMy7_19032025, and with it false to GuardarSql7_19032025, found at the
                    // same position in the other chain.
                    flag = GuardarMy7_19032025();
                }
                else if (fechav == "7-20032025")
                {
                    flag = GuardarMy7_20032025();
                }
                else if (fechav == "7-21032025")
                {
                    flag = GuardarMy7_21032025();
                }
                else if (fechav == "7-22032025")
                {
                    flag = GuardarMy7_22032025();
                }
                else if (fechav == "7-23032025")
                {
                    flag = GuardarMy7_23032025();
                }
                else if (fechav == "7-24032025")
                {
                    flag = GuardarMy7_24032025();
                }
                else if (fechav == "7-25032025")
                {
                    flag = GuardarMy7_25032025();
                }
                else if (fechav == "7-26032025")
                {
                    flag = GuardarMy7_26032025();
                }
                else if (fechav == "7-27032025")
                {
                    flag = GuardarMy7_27032025();
                }
                else if (fechav == "7-28032025")
                {
                    flag = GuardarMy7_28032025();
                }
                else if (fechav == "7-29032025")
                {
                    // Last of the 17 literals from "7-13032025" to "7-29032025"; "7-30032025" and
                    // "7-31032025" are not listed and return false under either flag value.
                    flag = GuardarMy7_29032025();
                }
                else if (fechav == "7-01042025")
                {
                    // A new run of ten literals, "7-01042025" to "7-10042025", each mapped to the
                    // GuardarMy method with the matching suffix.
                    flag = GuardarMy7_01042025();
                }
                else if (fechav == "7-02042025")
                {
                    flag = GuardarMy7_02042025();
                }
                else if (fechav == "7-03042025")
                {
                    flag = GuardarMy7_03042025();
                }
                else if (fechav == "7-04042025")
                {
                    flag = GuardarMy7_04042025();
                }
                else if (fechav == "7-05042025")
                {
                    // Example: "7-05042025" matches on the 119th comparison, the fifth of the ten
                    // literals ending in 042025.
                    flag = GuardarMy7_05042025();
                }
                else if (fechav == "7-06042025")
                {
                    flag = GuardarMy7_06042025();
                }
                else if (fechav == "7-07042025")
                {
                    flag = GuardarMy7_07042025();
                }
                else if (fechav == "7-08042025")
                {
                    flag = GuardarMy7_08042025();
                }
                else if (fechav == "7-09042025")
                {
                    flag = GuardarMy7_09042025();
                }
                else if (fechav == "7-10042025")
                {
                    flag = GuardarMy7_10042025();
                }
                else if (fechav == "7-01052025")
                {
                    // Twelve literals, "7-01052025" to "7-12052025", follow. No literal beginning
                    // with 7 has the last six digits 062025, so a key like "7-01062025" falls
                    // through every test in the chain.
                    flag = GuardarMy7_01052025();
                }
                else if (fechav == "7-02052025")
                {
                    flag = GuardarMy7_02052025();
                }
                else if (fechav == "7-03052025")
                {
                    flag = GuardarMy7_03052025();
                }
                else if (fechav == "7-04052025")
                {
                    flag = GuardarMy7_04052025();
                }
                else if (fechav == "7-05052025")
                {
                    flag = GuardarMy7_05052025();
                }
                else if (fechav == "7-06052025")
                {
                    flag = GuardarMy7_06052025();
                }
                else if (fechav == "7-07052025")
                {
                    // Example: "7-07052025" matches on the 131st comparison, after 130 unequal
                    // ones.
                    flag = GuardarMy7_07052025();
                }
                else if (fechav == "7-08052025")
                {
                    flag = GuardarMy7_08052025();
                }
                else if (fechav == "7-09052025")
                {
                    flag = GuardarMy7_09052025();
                }
                else if (fechav == "7-10052025")
                {
                    flag = GuardarMy7_10052025();
                }
                else if (fechav == "7-11052025")
                {
                    flag = GuardarMy7_11052025();
                }
                else if (fechav == "7-12052025")
                {
                    flag = GuardarMy7_12052025();
                }
                else if (fechav == "7-01072025")
                {
                    // Sixteen literals from "7-01072025" to "7-16072025". A literal's position in
                    // the chain never changes which method runs, only how many comparisons a key
                    // costs before it matches.
                    flag = GuardarMy7_01072025();
                }
                else if (fechav == "7-02072025")
                {
                    flag = GuardarMy7_02072025();
                }
                else if (fechav == "7-03072025")
                {
                    flag = GuardarMy7_03072025();
                }
                else if (fechav == "7-04072025")
                {
                    flag = GuardarMy7_04072025();
                }
                else if (fechav == "7-05072025")
                {
                    flag = GuardarMy7_05072025();
                }
                else if (fechav == "7-06072025")
                {
                    flag = GuardarMy7_06072025();
                }
                else if (fechav == "7-07072025")
                {
                    // Every branch assigns flag and nothing else follows inside the chain, so the
                    // matched method's bool is the final result: GuardarMy7_07072025 returning
                    // true makes ActualizarNubeCfdi return true.
                    flag = GuardarMy7_07072025();
                }
                else if (fechav == "7-08072025")
                {
                    flag = GuardarMy7_08072025();
                }
                else if (fechav == "7-09072025")
                {
                    flag = GuardarMy7_09072025();
                }
                else if (fechav == "7-10072025")
                {
                    flag = GuardarMy7_10072025();
                }
                else if (fechav == "7-11072025")
                {
                    flag = GuardarMy7_11072025();
                }
                else if (fechav == "7-12072025")
                {
                    flag = GuardarMy7_12072025();
                }
                else if (fechav == "7-13072025")
                {
                    flag = GuardarMy7_13072025();
                }
                else if (fechav == "7-14072025")
                {
                    flag = GuardarMy7_14072025();
                }
                else if (fechav == "7-15072025")
                {
                    flag = GuardarMy7_15072025();
                }
                else if (fechav == "7-16072025")
                {
                    // To add a key, insert a branch with its literal in this chain and the same
                    // literal in the GuardarSql chain, each calling the method whose name carries
                    // that suffix. A key added to one chain only works under one flag value and
                    // returns false under the other.
                    flag = GuardarMy7_16072025();
                }
                else if (fechav == "7-01092025")
                {
                    // Nine literals, "7-01092025" to "7-09092025". Nothing with the last six
                    // digits 082025 or 102025 is listed, so such keys return false.
                    flag = GuardarMy7_01092025();
                }
                else if (fechav == "7-02092025")
                {
                    flag = GuardarMy7_02092025();
                }
                else if (fechav == "7-03092025")
                {
                    flag = GuardarMy7_03092025();
                }
                else if (fechav == "7-04092025")
                {
                    flag = GuardarMy7_04092025();
                }
                else if (fechav == "7-05092025")
                {
                    flag = GuardarMy7_05092025();
                }
                else if (fechav == "7-06092025")
                {
                    // Example: "7-06092025" is the 158th test and the sixth of the nine literals
                    // ending in 092025.
                    flag = GuardarMy7_06092025();
                }
                else if (fechav == "7-07092025")
                {
                    flag = GuardarMy7_07092025();
                }
                else if (fechav == "7-08092025")
                {
                    flag = GuardarMy7_08092025();
                }
                else if (fechav == "7-09092025")
                {
                    flag = GuardarMy7_09092025();
                }
                else if (fechav == "7-01112025")
                {
                    // Eleven literals, "7-01112025" to "7-11112025", then five more ending in
                    // 122025 close the group beginning with 7.
                    flag = GuardarMy7_01112025();
                }
                else if (fechav == "7-02112025")
                {
                    flag = GuardarMy7_02112025();
                }
                else if (fechav == "7-03112025")
                {
                    flag = GuardarMy7_03112025();
                }
                else if (fechav == "7-04112025")
                {
                    flag = GuardarMy7_04112025();
                }
                else if (fechav == "7-05112025")
                {
                    flag = GuardarMy7_05112025();
                }
                else if (fechav == "7-06112025")
                {
                    flag = GuardarMy7_06112025();
                }
                else if (fechav == "7-07112025")
                {
                    // Example: "7-07112025" matches here on the 168th comparison, while
                    // "7-12112025", just past this run of eleven, is not listed.
                    flag = GuardarMy7_07112025();
                }
                else if (fechav == "7-08112025")
                {
                    flag = GuardarMy7_08112025();
                }
                else if (fechav == "7-09112025")
                {
                    flag = GuardarMy7_09112025();
                }
                else if (fechav == "7-10112025")
                {
                    flag = GuardarMy7_10112025();
                }
                else if (fechav == "7-11112025")
                {
                    flag = GuardarMy7_11112025();
                }
                else if (fechav == "7-01122025")
                {
                    flag = GuardarMy7_01122025();
                }
                else if (fechav == "7-02122025")
                {
                    flag = GuardarMy7_02122025();
                }
                else if (fechav == "7-03122025")
                {
                    flag = GuardarMy7_03122025();
                }
                else if (fechav == "7-04122025")
                {
                    flag = GuardarMy7_04122025();
                }
                else if (fechav == "7-05122025")
                {
                    // Last of the 90 literals beginning with 7 and the 177th test, so a key
                    // matched here has first been compared against 176 literals.
                    flag = GuardarMy7_05122025();
                }
                else if (fechav == "8-01012026")
                {
                    // First of 51 literals beginning with 8, tested 178th. These keys sit near the
                    // bottom of the chain, so each costs at least 178 comparisons before its save
                    // method runs.
                    flag = GuardarMy8_01012026();
                }
                else if (fechav == "8-02012026")
                {
                    flag = GuardarMy8_02012026();
                }
                else if (fechav == "8-03012026")
                {
                    flag = GuardarMy8_03012026();
                }
                else if (fechav == "8-04012026")
                {
                    flag = GuardarMy8_04012026();
                }
                else if (fechav == "8-05012026")
                {
                    // Example: "8-05012026" is the 182nd test, the fifth of seven literals ending
                    // in 012026.
                    flag = GuardarMy8_05012026();
                }
                else if (fechav == "8-06012026")
                {
                    flag = GuardarMy8_06012026();
                }
                else if (fechav == "8-07012026")
                {
                    flag = GuardarMy8_07012026();
                }
                else if (fechav == "8-01022026")
                {
                    // "8-01022026" is the only literal with the last six digits 022026, so
                    // "8-02022026" matches nothing and returns false.
                    flag = GuardarMy8_01022026();
                }
                else if (fechav == "8-01032026")
                {
                    flag = GuardarMy8_01032026();
                }
                else if (fechav == "8-02032026")
                {
                    flag = GuardarMy8_02032026();
                }
                else if (fechav == "8-03032026")
                {
                    flag = GuardarMy8_03032026();
                }
                else if (fechav == "8-04032026")
                {
                    flag = GuardarMy8_04032026();
                }
                else if (fechav == "8-05032026")
                {
                    flag = GuardarMy8_05032026();
                }
                else if (fechav == "8-06032026")
                {
                    flag = GuardarMy8_06032026();
                }
                else if (fechav == "8-01042026")
                {
                    // Only two literals, "8-01042026" and "8-02042026", have the last six digits
                    // 042026; "8-03042026" is not listed.
                    flag = GuardarMy8_01042026();
                }
                else if (fechav == "8-02042026")
                {
                    flag = GuardarMy8_02042026();
                }
                else if (fechav == "8-01052026")
                {
                    flag = GuardarMy8_01052026();
                }
                else if (fechav == "8-02052026")
                {
                    flag = GuardarMy8_02052026();
                }
                else if (fechav == "8-03052026")
                {
                    flag = GuardarMy8_03052026();
                }
                else if (fechav == "8-04052026")
                {
                    // Example: "8-04052026" matches on the 197th comparison, the fourth of the
                    // twelve literals ending in 052026.
                    flag = GuardarMy8_04052026();
                }
                else if (fechav == "8-05052026")
                {
                    flag = GuardarMy8_05052026();
                }
                else if (fechav == "8-06052026")
                {
                    flag = GuardarMy8_06052026();
                }
                else if (fechav == "8-07052026")
                {
                    flag = GuardarMy8_07052026();
                }
                else if (fechav == "8-08052026")
                {
                    // Example: "8-08052026" is the eighth of the twelve literals ending in 052026,
                    // which start at test 194, so it matches on the 201st comparison and runs
                    // GuardarMy8_08052026.
                    flag = GuardarMy8_08052026();
                }
                else if (fechav == "8-09052026")
                {
                    flag = GuardarMy8_09052026();
                }
                else if (fechav == "8-10052026")
                {
                    flag = GuardarMy8_10052026();
                }
                else if (fechav == "8-11052026")
                {
                    flag = GuardarMy8_11052026();
                }
                else if (fechav == "8-12052026")
                {
                    flag = GuardarMy8_12052026();
                }
                else if (fechav == "8-01062026")
                {
                    // First of seven literals ending in 062026, tested 206th.
                    flag = GuardarMy8_01062026();
                }
                else if (fechav == "8-02062026")
                {
                    flag = GuardarMy8_02062026();
                }
                else if (fechav == "8-03062026")
                {
                    flag = GuardarMy8_03062026();
                }
                else if (fechav == "8-04062026")
                {
                    flag = GuardarMy8_04062026();
                }
                else if (fechav == "8-05062026")
                {
                    flag = GuardarMy8_05062026();
                }
                else if (fechav == "8-06062026")
                {
                    flag = GuardarMy8_06062026();
                }
                else if (fechav == "8-07062026")
                {
                    // The seven literals ending in 062026 end here. "8-08062026" is not listed,
                    // although "8-08072026" a few tests below is.
                    flag = GuardarMy8_07062026();
                }
                else if (fechav == "8-01072026")
                {
                    flag = GuardarMy8_01072026();
                }
                else if (fechav == "8-02072026")
                {
                    flag = GuardarMy8_02072026();
                }
                else if (fechav == "8-03072026")
                {
                    flag = GuardarMy8_03072026();
                }
                else if (fechav == "8-04072026")
                {
                    // Example: "8-04072026" is the 216th test, the fourth of eight literals ending
                    // in 072026.
                    flag = GuardarMy8_04072026();
                }
                else if (fechav == "8-05072026")
                {
                    flag = GuardarMy8_05072026();
                }
                else if (fechav == "8-06072026")
                {
                    flag = GuardarMy8_06072026();
                }
                else if (fechav == "8-07072026")
                {
                    flag = GuardarMy8_07072026();
                }
                else if (fechav == "8-08072026")
                {
                    // Last of the eight literals ending in 072026; the run ending in 082026 that
                    // follows has six.
                    flag = GuardarMy8_08072026();
                }
                else if (fechav == "8-01082026")
                {
                    flag = GuardarMy8_01082026();
                }
                else if (fechav == "8-02082026")
                {
                    flag = GuardarMy8_02082026();
                }
                else if (fechav == "8-03082026")
                {
                    flag = GuardarMy8_03082026();
                }
                else if (fechav == "8-04082026")
                {
                    // Example: "8-04082026" matches on the 224th comparison, so only four tests
                    // remain below it.
                    flag = GuardarMy8_04082026();
                }
                else if (fechav == "8-05082026")
                {
                    flag = GuardarMy8_05082026();
                }
                else if (fechav == "8-06082026")
                {
                    flag = GuardarMy8_06082026();
                }
                else if (fechav == "8-01092026")
                {
                    // Second to last test. The final two literals end in 092026, and keys from
                    // "8-03092026" upward match nothing in either chain.
                    flag = GuardarMy8_01092026();
                }
                else if (fechav == "8-02092026")
                {
                    // Last test of the GuardarMy chain, the 228th. If fechav is unequal here too,
                    // flag keeps its false and control goes straight to the return, skipping the
                    // GuardarSql chain entirely.
                    flag = GuardarMy8_02092026();
                }
            }
            else
            {
                // Reached only when claseTemporal.NubeAmazon is false, so no GuardarMy method has
                // run in this call.
                string fechav2;
                // fechav2 refers to the same string as fechav, so every comparison below gives the
                // result it would give on fechav.
                fechav2 = fechav;
                // Same 228 literals in the same order as the GuardarMy chain, each now calling the
                // GuardarSql method with the same suffix. The matching rules, counts and positions
                // of that chain hold here unchanged.
                if (fechav2 == "4-15022022")
                {
                    // Example: with the flag false, "4-15022022" matches on the first comparison
                    // and flag takes the value returned by GuardarSql4_15022022.
                    flag = GuardarSql4_15022022();
                }
                else if (fechav2 == "4-22022022")
                {
                    flag = GuardarSql4_22022022();
                }
                else if (fechav2 == "4-23022022")
                {
                    flag = GuardarSql4_23022022();
                }
                else if (fechav2 == "4-08032022")
                {
                    flag = GuardarSql4_08032022();
                }
                else if (fechav2 == "4-30032022")
                {
                    flag = GuardarSql4_30032022();
                }
                else if (fechav2 == "4-05042022")
                {
                    flag = GuardarSql4_05042022();
                }
                else if (fechav2 == "4-11042022")
                {
                    flag = GuardarSql4_11042022();
                }
                else if (fechav2 == "4-18042022")
                {
                    flag = GuardarSql4_18042022();
                }
                else if (fechav2 == "4-20042022")
                {
                    flag = GuardarSql4_20042022();
                }
                else if (fechav2 == "4-26042022")
                {
                    // The GuardarSql methods are also called without arguments, so what a pair of
                    // same-suffix methods has in common comes from state they read themselves, not
                    // from this method.
                    flag = GuardarSql4_26042022();
                }
                else if (fechav2 == "4-13062022")
                {
                    flag = GuardarSql4_13062022();
                }
                else if (fechav2 == "4-30062022")
                {
                    flag = GuardarSql4_30062022();
                }
                else if (fechav2 == "4-15072022")
                {
                    flag = GuardarSql4_15072022();
                }
                else if (fechav2 == "4-16072022")
                {
                    // Example: with the flag false, "4-16072022" is the 14th test and runs
                    // GuardarSql4_16072022.
                    flag = GuardarSql4_16072022();
                }
                else if (fechav2 == "4-21082022")
                {
                    flag = GuardarSql4_21082022();
                }
                else if (fechav2 == "4-29082022")
                {
                    flag = GuardarSql4_29082022();
                }
                else if (fechav2 == "4-01092022")
                {
                    flag = GuardarSql4_01092022();
                }
                else if (fechav2 == "4-07112022")
                {
                    flag = GuardarSql4_07112022();
                }
                else if (fechav2 == "4-08112022")
                {
                    flag = GuardarSql4_08112022();
                }
                else if (fechav2 == "4-05122022")
                {
                    flag = GuardarSql4_05122022();
                }
                else if (fechav2 == "4-09122022")
                {
                    flag = GuardarSql4_09122022();
                }
                else if (fechav2 == "4-16122022")
                {
                    flag = GuardarSql4_16122022();
                }
                else if (fechav2 == "4-25122022")
                {
                    // Each literal here must be spelled exactly like its twin in the GuardarMy
                    // chain. A difference in one character would make the same key succeed under
                    // one flag value and return false under the other.
                    flag = GuardarSql4_25122022();
                }
                else if (fechav2 == "4-27122022")
                {
                    flag = GuardarSql4_27122022();
                }
                else if (fechav2 == "5-01012023")
                {
                    // First literal beginning with 5 in this chain, the 25th test, matching its
                    // position in the GuardarMy chain.
                    flag = GuardarSql5_01012023();
                }
                else if (fechav2 == "5-12022023")
                {
                    flag = GuardarSql5_12022023();
                }
                else if (fechav2 == "5-13022023")
                {
                    flag = GuardarSql5_13022023();
                }
                else if (fechav2 == "5-19022023")
                {
                    flag = GuardarSql5_19022023();
                }
                else if (fechav2 == "5-13032023")
                {
                    flag = GuardarSql5_13032023();
                }
                else if (fechav2 == "5-14032023")
                {
                    flag = GuardarSql5_14032023();
                }
                else if (fechav2 == "5-17032023")
                {
                    flag = GuardarSql5_17032023();
                }
                else if (fechav2 == "5-10042023")
                {
                    // Example: "5-10042023" is tested 32nd; with the flag false,
                    // GuardarSql5_10042023 runs and its bool becomes the result.
                    flag = GuardarSql5_10042023();
                }
                else if (fechav2 == "5-30042023")
                {
                    flag = GuardarSql5_30042023();
                }
                else if (fechav2 == "5-11052023")
                {
                    flag = GuardarSql5_11052023();
                }
                else if (fechav2 == "5-04072023")
                {
                    flag = GuardarSql5_04072023();
                }
                else if (fechav2 == "5-05072023")
                {
                    flag = GuardarSql5_05072023();
                }
                else if (fechav2 == "5-24072023")
                {
                    // Example: "5-24072023" with the flag false fails 36 tests and runs
                    // GuardarSql5_24072023 on the 37th.
                    flag = GuardarSql5_24072023();
                }
                else if (fechav2 == "5-11082023")
                {
                    flag = GuardarSql5_11082023();
                }
                else if (fechav2 == "5-03092023")
                {
                    flag = GuardarSql5_03092023();
                }
                else if (fechav2 == "5-19102023")
                {
                    flag = GuardarSql5_19102023();
                }
                else if (fechav2 == "5-23102023")
                {
                    flag = GuardarSql5_23102023();
                }
                else if (fechav2 == "5-30102023")
                {
                    flag = GuardarSql5_30102023();
                }
                else if (fechav2 == "5-05112023")
                {
                    // Example: "5-05112023" matches on the 43rd comparison, the first of the five
                    // literals ending in 112023.
                    flag = GuardarSql5_05112023();
                }
                else if (fechav2 == "5-06112023")
                {
                    flag = GuardarSql5_06112023();
                }
                else if (fechav2 == "5-12112023")
                {
                    flag = GuardarSql5_12112023();
                }
                else if (fechav2 == "5-19112023")
                {
                    flag = GuardarSql5_19112023();
                }
                else if (fechav2 == "5-23112023")
                {
                    flag = GuardarSql5_23112023();
                }
                else if (fechav2 == "5-04122023")
                {
                    flag = GuardarSql5_04122023();
                }
                else if (fechav2 == "5-06122023")
                {
                    flag = GuardarSql5_06122023();
                }
                else if (fechav2 == "5-31122023")
                {
                    // Last literal beginning with 5 in this chain. Keys beginning with 5 that are
                    // not among its 26 literals return false here just as they do under the other
                    // flag value.
                    flag = GuardarSql5_31122023();
                }
                else if (fechav2 == "6-09012024")
                {
                    // First of 37 literals beginning with 6, tested 51st, as in the GuardarMy
                    // chain.
                    flag = GuardarSql6_09012024();
                }
                else if (fechav2 == "6-10012024")
                {
                    flag = GuardarSql6_10012024();
                }
                else if (fechav2 == "6-01022024")
                {
                    flag = GuardarSql6_01022024();
                }
                else if (fechav2 == "6-03022024")
                {
                    flag = GuardarSql6_03022024();
                }
                else if (fechav2 == "6-12022024")
                {
                    flag = GuardarSql6_12022024();
                }
                else if (fechav2 == "6-25022024")
                {
                    flag = GuardarSql6_25022024();
                }
                else if (fechav2 == "6-04032024")
                {
                    flag = GuardarSql6_04032024();
                }
                else if (fechav2 == "6-07032024")
                {
                    flag = GuardarSql6_07032024();
                }
                else if (fechav2 == "6-06042024")
                {
                    flag = GuardarSql6_06042024();
                }
                else if (fechav2 == "6-30042024")
                {
                    // An exception from GuardarSql6_30042024 reaches the caller with flag
                    // unassigned; its GuardarMy6_30042024 twin is not tried in its place.
                    flag = GuardarSql6_30042024();
                }
                else if (fechav2 == "6-02052024")
                {
                    flag = GuardarSql6_02052024();
                }
                else if (fechav2 == "6-20052024")
                {
                    flag = GuardarSql6_20052024();
                }
                else if (fechav2 == "6-06062024")
                {
                    flag = GuardarSql6_06062024();
                }
                else if (fechav2 == "6-09062024")
                {
                    flag = GuardarSql6_09062024();
                }
                else if (fechav2 == "6-23062024")
                {
                    // Example: "6-23062024" is the 65th test and runs GuardarSql6_23062024 when
                    // the flag is false.
                    flag = GuardarSql6_23062024();
                }
                else if (fechav2 == "6-08072024")
                {
                    flag = GuardarSql6_08072024();
                }
                else if (fechav2 == "6-13072024")
                {
                    flag = GuardarSql6_13072024();
                }
                else if (fechav2 == "6-30072024")
                {
                    flag = GuardarSql6_30072024();
                }
                else if (fechav2 == "6-26082024")
                {
                    flag = GuardarSql6_26082024();
                }
                else if (fechav2 == "6-28082024")
                {
                    flag = GuardarSql6_28082024();
                }
                else if (fechav2 == "6-27092024")
                {
                    flag = GuardarSql6_27092024();
                }
                else if (fechav2 == "6-28102024")
                {
                    // As in the other chain, "6-28102024" is the only literal ending in 102024,
                    // tested 72nd.
                    flag = GuardarSql6_28102024();
                }
                else if (fechav2 == "6-01112024")
                {
                    flag = GuardarSql6_01112024();
                }
                else if (fechav2 == "6-09112024")
                {
                    flag = GuardarSql6_09112024();
                }
                else if (fechav2 == "6-10112024")
                {
                    flag = GuardarSql6_10112024();
                }
                else if (fechav2 == "6-15112024")
                {
                    flag = GuardarSql6_15112024();
                }
                else if (fechav2 == "6-26112024")
                {
                    flag = GuardarSql6_26112024();
                }
                else if (fechav2 == "6-01122024")
                {
                    // After "6-01122024" comes "6-03122024", so this chain rejects "6-02122024"
                    // too, and both chains agree on which keys exist.
                    flag = GuardarSql6_01122024();
                }
                else if (fechav2 == "6-03122024")
                {
                    flag = GuardarSql6_03122024();
                }
                else if (fechav2 == "6-04122024")
                {
                    flag = GuardarSql6_04122024();
                }
                else if (fechav2 == "6-05122024")
                {
                    flag = GuardarSql6_05122024();
                }
                else if (fechav2 == "6-06122024")
                {
                    flag = GuardarSql6_06122024();
                }
                else if (fechav2 == "6-07122024")
                {
                    flag = GuardarSql6_07122024();
                }
                else if (fechav2 == "6-08122024")
                {
                    flag = GuardarSql6_08122024();
                }
                else if (fechav2 == "6-09122024")
                {
                    flag = GuardarSql6_09122024();
                }
                else if (fechav2 == "6-10122024")
                {
                    flag = GuardarSql6_10122024();
                }
                else if (fechav2 == "6-11122024")
                {
                    // Last literal beginning with 6. "6-12122024", one step past it, is not listed
                    // in either chain and returns false.
                    flag = GuardarSql6_11122024();
                }
                else if (fechav2 == "7-01012025")
                {
                    // First of 90 literals beginning with 7 in this chain, tested 88th. Its runs
                    // and gaps match those of the GuardarMy chain one for one.
                    flag = GuardarSql7_01012025();
                }
                else if (fechav2 == "7-02012025")
                {
                    flag = GuardarSql7_02012025();
                }
                else if (fechav2 == "7-03012025")
                {
                    flag = GuardarSql7_03012025();
                }
                else if (fechav2 == "7-04012025")
                {
                    flag = GuardarSql7_04012025();
                }
                else if (fechav2 == "7-05012025")
                {
                    flag = GuardarSql7_05012025();
                }
                else if (fechav2 == "7-01022025")
                {
                    flag = GuardarSql7_01022025();
                }
                else if (fechav2 == "7-02022025")
                {
                    flag = GuardarSql7_02022025();
                }
                else if (fechav2 == "7-03022025")
                {
                    flag = GuardarSql7_03022025();
                }
                else if (fechav2 == "7-01032025")
                {
                    flag = GuardarSql7_01032025();
                }
                else if (fechav2 == "7-02032025")
                {
                    flag = GuardarSql7_02032025();
                }
                else if (fechav2 == "7-13032025")
                {
                    // Example: with the flag false, "7-20032025" is the eighth literal of the run
                    // beginning here, matched on the 105th comparison, and GuardarSql7_20032025
                    // runs.
                    flag = GuardarSql7_13032025();
                }
                else if (fechav2 == "7-14032025")
                {
                    flag = GuardarSql7_14032025();
                }
                else if (fechav2 == "7-15032025")
                {
                    flag = GuardarSql7_15032025();
                }
                else if (fechav2 == "7-16032025")
                {
                    flag = GuardarSql7_16032025();
                }
                else if (fechav2 == "7-17032025")
                {
                    flag = GuardarSql7_17032025();
                }
                else if (fechav2 == "7-18032025")
                {
                    flag = GuardarSql7_18032025();
                }
                else if (fechav2 == "7-19032025")
                {
                    flag = GuardarSql7_19032025();
                }
                else if (fechav2 == "7-20032025")
                {
                    flag = GuardarSql7_20032025();
                }
                else if (fechav2 == "7-21032025")
                {
                    flag = GuardarSql7_21032025();
                }
                else if (fechav2 == "7-22032025")
                {
                    // Example: "7-22032025" is the 107th test in this chain, the same position it
                    // holds among the GuardarMy branches.
                    flag = GuardarSql7_22032025();
                }
                else if (fechav2 == "7-23032025")
                {
                    flag = GuardarSql7_23032025();
                }
                else if (fechav2 == "7-24032025")
                {
                    flag = GuardarSql7_24032025();
                }
                else if (fechav2 == "7-25032025")
                {
                    flag = GuardarSql7_25032025();
                }
                else if (fechav2 == "7-26032025")
                {
                    flag = GuardarSql7_26032025();
                }
                else if (fechav2 == "7-27032025")
                {
                    flag = GuardarSql7_27032025();
                }
                else if (fechav2 == "7-28032025")
                {
                    flag = GuardarSql7_28032025();
                }
                else if (fechav2 == "7-29032025")
                {
                    flag = GuardarSql7_29032025();
                }
                else if (fechav2 == "7-01042025")
                {
                    flag = GuardarSql7_01042025();
                }
                else if (fechav2 == "7-02042025")
                {
                    flag = GuardarSql7_02042025();
                }
                else if (fechav2 == "7-03042025")
                {
                    flag = GuardarSql7_03042025();
                }
                else if (fechav2 == "7-04042025")
                {
                    // Example: "7-04042025" matches on the 118th comparison and runs
                    // GuardarSql7_04042025.
                    flag = GuardarSql7_04042025();
                }
                else if (fechav2 == "7-05042025")
                {
                    flag = GuardarSql7_05042025();
                }
                else if (fechav2 == "7-06042025")
                {
                    flag = GuardarSql7_06042025();
                }
                else if (fechav2 == "7-07042025")
                {
                    flag = GuardarSql7_07042025();
                }
                else if (fechav2 == "7-08042025")
                {
                    flag = GuardarSql7_08042025();
                }
                else if (fechav2 == "7-09042025")
                {
                    flag = GuardarSql7_09042025();
                }
                else if (fechav2 == "7-10042025")
                {
                    flag = GuardarSql7_10042025();
                }
                else if (fechav2 == "7-01052025")
                {
                    // Twelve literals ending in 052025 begin here; their GuardarSql methods carry
                    // the same suffixes as the GuardarMy methods called for the same keys.
                    flag = GuardarSql7_01052025();
                }
                else if (fechav2 == "7-02052025")
                {
                    flag = GuardarSql7_02052025();
                }
                else if (fechav2 == "7-03052025")
                {
                    flag = GuardarSql7_03052025();
                }
                else if (fechav2 == "7-04052025")
                {
                    flag = GuardarSql7_04052025();
                }
                else if (fechav2 == "7-05052025")
                {
                    flag = GuardarSql7_05052025();
                }
                else if (fechav2 == "7-06052025")
                {
                    flag = GuardarSql7_06052025();
                }
                else if (fechav2 == "7-07052025")
                {
                    flag = GuardarSql7_07052025();
                }
                else if (fechav2 == "7-08052025")
                {
                    flag = GuardarSql7_08052025();
                }
                else if (fechav2 == "7-09052025")
                {
                    flag = GuardarSql7_09052025();
                }
                else if (fechav2 == "7-10052025")
                {
                    flag = GuardarSql7_10052025();
                }
                else if (fechav2 == "7-11052025")
                {
                    flag = GuardarSql7_11052025();
                }
                else if (fechav2 == "7-12052025")
                {
                    flag = GuardarSql7_12052025();
                }
                else if (fechav2 == "7-01072025")
                {
                    // Sixteen literals ending in 072025 start here. A key such as "7-17072025",
                    // just past the run, matches nothing and leaves flag false.
                    flag = GuardarSql7_01072025();
                }
                else if (fechav2 == "7-02072025")
                {
                    flag = GuardarSql7_02072025();
                }
                else if (fechav2 == "7-03072025")
                {
                    flag = GuardarSql7_03072025();
                }
                else if (fechav2 == "7-04072025")
                {
                    flag = GuardarSql7_04072025();
                }
                else if (fechav2 == "7-05072025")
                {
                    // Example: "7-05072025" is tested 141st, the fifth of the sixteen literals
                    // ending in 072025.
                    flag = GuardarSql7_05072025();
                }
                else if (fechav2 == "7-06072025")
                {
                    flag = GuardarSql7_06072025();
                }
                else if (fechav2 == "7-07072025")
                {
                    flag = GuardarSql7_07072025();
                }
                else if (fechav2 == "7-08072025")
                {
                    flag = GuardarSql7_08072025();
                }
                else if (fechav2 == "7-09072025")
                {
                    flag = GuardarSql7_09072025();
                }
                else if (fechav2 == "7-10072025")
                {
                    flag = GuardarSql7_10072025();
                }
                else if (fechav2 == "7-11072025")
                {
                    flag = GuardarSql7_11072025();
                }
                else if (fechav2 == "7-12072025")
                {
                    flag = GuardarSql7_12072025();
                }
                else if (fechav2 == "7-13072025")
                {
                    flag = GuardarSql7_13072025();
                }
                else if (fechav2 == "7-14072025")
                {
                    flag = GuardarSql7_14072025();
                }
                else if (fechav2 == "7-15072025")
                {
                    flag = GuardarSql7_15072025();
                }
                else if (fechav2 == "7-16072025")
                {
                    flag = GuardarSql7_16072025();
                }
                else if (fechav2 == "7-01092025")
                {
                    // Nine literals ending in 092025. No literal in either chain ends in 102025,
                    // so keys such as "7-01102025" return false.
                    flag = GuardarSql7_01092025();
                }
                else if (fechav2 == "7-02092025")
                {
                    flag = GuardarSql7_02092025();
                }
                else if (fechav2 == "7-03092025")
                {
                    flag = GuardarSql7_03092025();
                }
                else if (fechav2 == "7-04092025")
                {
                    flag = GuardarSql7_04092025();
                }
                else if (fechav2 == "7-05092025")
                {
                    flag = GuardarSql7_05092025();
                }
                else if (fechav2 == "7-06092025")
                {
                    flag = GuardarSql7_06092025();
                }
                else if (fechav2 == "7-07092025")
                {
                    flag = GuardarSql7_07092025();
                }
                else if (fechav2 == "7-08092025")
                {
                    flag = GuardarSql7_08092025();
                }
                else if (fechav2 == "7-09092025")
                {
                    flag = GuardarSql7_09092025();
                }
                else if (fechav2 == "7-01112025")
                {
                    // Eleven literals ending in 112025 start here, followed by five ending in
                    // 122025 that close the group beginning with 7 at test 177.
                    flag = GuardarSql7_01112025();
                }
                else if (fechav2 == "7-02112025")
                {
                    flag = GuardarSql7_02112025();
                }
                else if (fechav2 == "7-03112025")
                {
                    flag = GuardarSql7_03112025();
                }
                else if (fechav2 == "7-04112025")
                {
                    flag = GuardarSql7_04112025();
                }
                else if (fechav2 == "7-05112025")
                {
                    flag = GuardarSql7_05112025();
                }
                else if (fechav2 == "7-06112025")
                {
                    flag = GuardarSql7_06112025();
                }
                else if (fechav2 == "7-07112025")
                {
                    flag = GuardarSql7_07112025();
                }
                else if (fechav2 == "7-08112025")
                {
                    // Example: "7-08112025" matches on the 169th comparison and runs
                    // GuardarSql7_08112025.
                    flag = GuardarSql7_08112025();
                }
                else if (fechav2 == "7-09112025")
                {
                    flag = GuardarSql7_09112025();
                }
                else if (fechav2 == "7-10112025")
                {
                    flag = GuardarSql7_10112025();
                }
                else if (fechav2 == "7-11112025")
                {
                    flag = GuardarSql7_11112025();
                }
                else if (fechav2 == "7-01122025")
                {
                    flag = GuardarSql7_01122025();
                }
                else if (fechav2 == "7-02122025")
                {
                    flag = GuardarSql7_02122025();
                }
                else if (fechav2 == "7-03122025")
                {
                    flag = GuardarSql7_03122025();
                }
                else if (fechav2 == "7-04122025")
                {
                    flag = GuardarSql7_04122025();
                }
                else if (fechav2 == "7-05122025")
                {
                    flag = GuardarSql7_05122025();
                }
                else if (fechav2 == "8-01012026")
                {
                    // First of 51 literals beginning with 8, tested 178th; from here to the end of
                    // the chain each matched key costs at least 178 comparisons.
                    flag = GuardarSql8_01012026();
                }
                else if (fechav2 == "8-02012026")
                {
                    flag = GuardarSql8_02012026();
                }
                else if (fechav2 == "8-03012026")
                {
                    flag = GuardarSql8_03012026();
                }
                else if (fechav2 == "8-04012026")
                {
                    flag = GuardarSql8_04012026();
                }
                else if (fechav2 == "8-05012026")
                {
                    // Example: "8-05012026" is tested 182nd, the same position as in the GuardarMy
                    // chain.
                    flag = GuardarSql8_05012026();
                }
                else if (fechav2 == "8-06012026")
                {
                    flag = GuardarSql8_06012026();
                }
                else if (fechav2 == "8-07012026")
                {
                    flag = GuardarSql8_07012026();
                }
                else if (fechav2 == "8-01022026")
                {
                    flag = GuardarSql8_01022026();
                }
                else if (fechav2 == "8-01032026")
                {
                    // Six literals ending in 032026 start here, after the lone "8-01022026"; this
                    // chain keeps the same gaps as the GuardarMy chain.
                    flag = GuardarSql8_01032026();
                }
                else if (fechav2 == "8-02032026")
                {
                    flag = GuardarSql8_02032026();
                }
                else if (fechav2 == "8-03032026")
                {
                    flag = GuardarSql8_03032026();
                }
                else if (fechav2 == "8-04032026")
                {
                    flag = GuardarSql8_04032026();
                }
                else if (fechav2 == "8-05032026")
                {
                    flag = GuardarSql8_05032026();
                }
                else if (fechav2 == "8-06032026")
                {
                    flag = GuardarSql8_06032026();
                }
                else if (fechav2 == "8-01042026")
                {
                    flag = GuardarSql8_01042026();
                }
                else if (fechav2 == "8-02042026")
                {
                    flag = GuardarSql8_02042026();
                }
                else if (fechav2 == "8-01052026")
                {
                    // Twelve literals ending in 052026 begin here, at positions 194 to 205 in the
                    // chain.
                    flag = GuardarSql8_01052026();
                }
                else if (fechav2 == "8-02052026")
                {
                    flag = GuardarSql8_02052026();
                }
                else if (fechav2 == "8-03052026")
                {
                    flag = GuardarSql8_03052026();
                }
                else if (fechav2 == "8-04052026")
                {
                    flag = GuardarSql8_04052026();
                }
                else if (fechav2 == "8-05052026")
                {
                    flag = GuardarSql8_05052026();
                }
                else if (fechav2 == "8-06052026")
                {
                    flag = GuardarSql8_06052026();
                }
                else if (fechav2 == "8-07052026")
                {
                    // Example: "8-07052026" matches on the 200th comparison, the seventh of the
                    // twelve literals ending in 052026.
                    flag = GuardarSql8_07052026();
                }
                else if (fechav2 == "8-08052026")
                {
                    flag = GuardarSql8_08052026();
                }
                else if (fechav2 == "8-09052026")
                {
                    flag = GuardarSql8_09052026();
                }
                else if (fechav2 == "8-10052026")
                {
                    flag = GuardarSql8_10052026();
                }
                else if (fechav2 == "8-11052026")
                {
                    flag = GuardarSql8_11052026();
                }
                else if (fechav2 == "8-12052026")
                {
                    flag = GuardarSql8_12052026();
                }
                else if (fechav2 == "8-01062026")
                {
                    // Seven literals ending in 062026 fill positions 206 to 212. A save method
                    // reached here returns its bool straight to flag, and nothing is done to it
                    // before the return.
                    flag = GuardarSql8_01062026();
                }
                else if (fechav2 == "8-02062026")
                {
                    flag = GuardarSql8_02062026();
                }
                else if (fechav2 == "8-03062026")
                {
                    flag = GuardarSql8_03062026();
                }
                else if (fechav2 == "8-04062026")
                {
                    flag = GuardarSql8_04062026();
                }
                else if (fechav2 == "8-05062026")
                {
                    flag = GuardarSql8_05062026();
                }
                else if (fechav2 == "8-06062026")
                {
                    flag = GuardarSql8_06062026();
                }
                else if (fechav2 == "8-07062026")
                {
                    flag = GuardarSql8_07062026();
                }
                else if (fechav2 == "8-01072026")
                {
                    // Eight literals ending in 072026 fill positions 213 to 220, followed by six
                    // ending in 082026 at 221 to 226.
                    flag = GuardarSql8_01072026();
                }
                else if (fechav2 == "8-02072026")
                {
                    flag = GuardarSql8_02072026();
                }
                else if (fechav2 == "8-03072026")
                {
                    flag = GuardarSql8_03072026();
                }
                else if (fechav2 == "8-04072026")
                {
                    flag = GuardarSql8_04072026();
                }
                else if (fechav2 == "8-05072026")
                {
                    // Example: "8-05072026" is tested 217th and runs GuardarSql8_05072026 when the
                    // flag is false.
                    flag = GuardarSql8_05072026();
                }
                else if (fechav2 == "8-06072026")
                {
                    flag = GuardarSql8_06072026();
                }
                else if (fechav2 == "8-07072026")
                {
                    flag = GuardarSql8_07072026();
                }
                else if (fechav2 == "8-08072026")
                {
                    flag = GuardarSql8_08072026();
                }
                else if (fechav2 == "8-01082026")
                {
                    flag = GuardarSql8_01082026();
                }
                else if (fechav2 == "8-02082026")
                {
                    flag = GuardarSql8_02082026();
                }
                else if (fechav2 == "8-03082026")
                {
                    // Example: "8-03082026" matches on the 223rd comparison, with five tests left
                    // below it.
                    flag = GuardarSql8_03082026();
                }
                else if (fechav2 == "8-04082026")
                {
                    flag = GuardarSql8_04082026();
                }
                else if (fechav2 == "8-05082026")
                {
                    flag = GuardarSql8_05082026();
                }
                else if (fechav2 == "8-06082026")
                {
                    flag = GuardarSql8_06082026();
                }
                else if (fechav2 == "8-01092026")
                {
                    // Positions 227 and 228 hold the only literals ending in 092026.
                    flag = GuardarSql8_01092026();
                }
                else if (fechav2 == "8-02092026")
                {
                    // Last test of the GuardarSql chain. A key unequal to all 228 literals, or a
                    // null fechav, leaves flag at false, and those 228 comparisons are the full
                    // cost of rejecting a key.
                    flag = GuardarSql8_02092026();
                }
            }
            // Returns the bool from the matched save method, or false when no literal matched. A
            // false returned by a save method and an unrecognised key give the same value, so
            // callers cannot tell them apart from this result alone.
            return flag;
        }
    }
}
