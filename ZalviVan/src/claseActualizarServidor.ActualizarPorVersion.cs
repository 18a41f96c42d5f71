/*
 * Applies server-side database changes in two ways. One method maps a version key to the single
 * update routine written for that key and passes back that routine's success flag. The other
 * rebuilds and runs a stored procedure that wipes sales, ticket and receivables data. The wipe
 * method makes three server calls in a fixed order: drop the old procedure, save the new body,
 * then call it. Each call runs only if the one before returned true. Both methods report only a
 * bool, so a caller cannot tell which step failed or why.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarServidor
    {
        /// <summary>
        /// Guarda en SQL los cambios en base a la fecha de versión
        /// </summary>
        /// <param name="fechav">Fecha de versión</param>
        /// <returns>True/False exitoso?</returns>
        public bool ActualizarServidor(string fechav)
        {
            // Starts false, so a key that matches no case comes back as failure without any
            // routine running. A null key matches no constant string label either, so it also
            // gives false rather than an exception. The caller therefore gets the same false for
            // an unknown key as for a routine that ran and failed.
            bool exito = false;

            // The match is an exact, case-sensitive string comparison, so a key with extra spaces,
            // another separator or different letter case reaches no case. At most one routine runs
            // per call and there is no fall-through. Bringing a database across several versions
            // therefore takes one call per key, in whatever order the caller chooses.
            switch (fechav)
            {
                // Each routine name is GuardarSql, then the part of the key before the hyphen, an
                // underscore, then the rest of the key. A new version needs both a new case label
                // and a method with that name. A repeated label does not compile, so two cases can
                // never share a key.
                case "3-16122021":
                    // The routine's bool is passed straight through as this method's result.
                    // Nothing here catches exceptions, so anything a routine throws propagates to
                    // the caller of ActualizarServidor instead of turning into false.
                    exito = GuardarSql3_16122021();
                    break;
                case "3-27122021":
                    exito = GuardarSql3_27122021();
                    break;
                case "3-30122021":
                    exito = GuardarSql3_30122021();
                    break;
                case "4-02012022":
                    exito = GuardarSql4_02012022();
                    break;
                case "4-09012022":
                    exito = GuardarSql4_09012022();
                    break;
                case "4-24012022":
                    exito = GuardarSql4_24012022();
                    break;
                // The digits after the hyphen are never parsed or compared as numbers. To the
                // switch a key is opaque text, so no ordering, range check or date arithmetic
                // takes place, and keys that differ only in digit order are unrelated cases.
                case "4-31012022":
                    exito = GuardarSql4_31012022();
                    break;
                case "4-06022022":
                    exito = GuardarSql4_06022022();
                    break;
                case "4-10022022":
                    exito = GuardarSql4_10022022();
                    break;
                case "4-15022022":
                    exito = GuardarSql4_15022022();
                    break;
                case "4-22022022":
                    exito = GuardarSql4_22022022();
                    break;
                case "4-23022022":
                    exito = GuardarSql4_23022022();
                    break;
                case "4-08032022":
                    exito = GuardarSql4_08032022();
                    break;
                case "4-30032022":
                    exito = GuardarSql4_30032022();
                    break;
                case "4-05042022":
                    exito = GuardarSql4_05042022();
                    break;
                case "4-11042022":
                    exito = GuardarSql4_11042022();
                    break;
                case "4-18042022":
                    exito = GuardarSql4_18042022();
                    break;
                case "4-20042022":
                    exito = GuardarSql4_20042022();
                    break;
                case "4-26042022":
                    exito = GuardarSql4_26042022();
                    break;
                case "4-13062022":
                    exito = GuardarSql4_13062022();
                    break;
                case "4-30062022":
                    exito = GuardarSql4_30062022();
                    break;
                case "4-15072022":
                    exito = GuardarSql4_15072022();
                    break;
                case "4-16072022":
                    exito = GuardarSql4_16072022();
                    break;
                case "4-21082022":
                    exito = GuardarSql4_21082022();
                    break;
                case "4-29082022":
                    exito = GuardarSql4_29082022();
                    break;
                case "4-01092022":
                    exito = GuardarSql4_01092022();
                    break;
                case "4-07112022":
                    exito = GuardarSql4_07112022();
                    break;
                case "4-08112022":
                    exito = GuardarSql4_08112022();
                    break;
                case "4-05122022":
                    exito = GuardarSql4_05122022();
                    break;
                case "4-09122022":
                    exito = GuardarSql4_09122022();
                    break;
                case "4-16122022":
                    exito = GuardarSql4_16122022();
                    break;
                case "4-25122022":
                    exito = GuardarSql4_25122022();
                    break;
                case "4-27122022":
                    exito = GuardarSql4_27122022();
                    break;
                // The part before the hyphen belongs to the key as well. The same eight digits
                // under a different leading digit form a different string and would need their own
                // case and routine.
                case "5-01012023":
                    exito = GuardarSql5_01012023();
                    break;
                case "5-12022023":
                    exito = GuardarSql5_12022023();
                    break;
                case "5-13022023":
                    exito = GuardarSql5_13022023();
                    break;
                case "5-19022023":
                    exito = GuardarSql5_19022023();
                    break;
                case "5-13032023":
                    exito = GuardarSql5_13032023();
                    break;
                case "5-14032023":
                    exito = GuardarSql5_14032023();
                    break;
                case "5-17032023":
                    exito = GuardarSql5_17032023();
                    break;
                case "5-10042023":
                    exito = GuardarSql5_10042023();
                    break;
                case "5-30042023":
                    exito = GuardarSql5_30042023();
                    break;
                case "5-11052023":
                    exito = GuardarSql5_11052023();
                    break;
                case "5-04072023":
                    exito = GuardarSql5_04072023();
                    break;
                case "5-05072023":
                    exito = GuardarSql5_05072023();
                    break;
                case "5-24072023":
                    exito = GuardarSql5_24072023();
                    break;
                case "5-11082023":
                    exito = GuardarSql5_11082023();
                    break;
                case "5-03092023":
                    exito = GuardarSql5_03092023();
                    break;
                case "5-19102023":
                    exito = GuardarSql5_19102023();
                    break;
                case "5-23102023":
                    exito = GuardarSql5_23102023();
                    break;
                case "5-30102023":
                    exito = GuardarSql5_30102023();
                    break;
                case "5-05112023":
                    exito = GuardarSql5_05112023();
                    break;
                case "5-06112023":
                    exito = GuardarSql5_06112023();
                    break;
                case "5-12112023":
                    exito = GuardarSql5_12112023();
                    break;
                case "5-19112023":
                    exito = GuardarSql5_19112023();
                    break;
                case "5-23112023":
                    exito = GuardarSql5_23112023();
                    break;
                case "5-04122023":
                    exito = GuardarSql5_04122023();
                    break;
                case "5-06122023":
                    exito = GuardarSql5_06122023();
                    break;
                case "5-31122023":
                    exito = GuardarSql5_31122023();
                    break;
                case "6-09012024":
                    exito = GuardarSql6_09012024();
                    break;
                case "6-10012024":
                    exito = GuardarSql6_10012024();
                    break;
                case "6-01022024":
                    exito = GuardarSql6_01022024();
                    break;
                case "6-03022024":
                    exito = GuardarSql6_03022024();
                    break;
                case "6-12022024":
                    exito = GuardarSql6_12022024();
                    break;
                case "6-25022024":
                    exito = GuardarSql6_25022024();
                    break;
                case "6-04032024":
                    exito = GuardarSql6_04032024();
                    break;
                case "6-07032024":
                    exito = GuardarSql6_07032024();
                    break;
                // Keys ending in v1, v2 or v3 are separate strings from the key without a suffix,
                // so each reaches its own routine. Passing the bare key runs only the unsuffixed
                // routine and never any of the suffixed ones.
                case "6-07032024v1":
                    exito = GuardarSql6_07032024v1();
                    break;
                case "6-07032024v2":
                    exito = GuardarSql6_07032024v2();
                    break;
                case "6-07032024v3":
                    exito = GuardarSql6_07032024v3();
                    break;
                case "6-06042024":
                    exito = GuardarSql6_06042024();
                    break;
                case "6-30042024":
                    exito = GuardarSql6_30042024();
                    break;
                case "6-02052024":
                    exito = GuardarSql6_02052024();
                    break;
                case "6-20052024":
                    exito = GuardarSql6_20052024();
                    break;
                case "6-06062024":
                    exito = GuardarSql6_06062024();
                    break;
                case "6-09062024":
                    exito = GuardarSql6_09062024();
                    break;
                case "6-23062024":
                    exito = GuardarSql6_23062024();
                    break;
                case "6-08072024":
                    exito = GuardarSql6_08072024();
                    break;
                case "6-13072024":
                    exito = GuardarSql6_13072024();
                    break;
                case "6-30072024":
                    exito = GuardarSql6_30072024();
                    break;
                case "6-26082024":
                    exito = GuardarSql6_26082024();
                    break;
                case "6-28082024":
                    exito = GuardarSql6_28082024();
                    break;
                case "6-27092024":
                    exito = GuardarSql6_27092024();
                    break;
                case "6-28102024":
                    exito = GuardarSql6_28102024();
                    break;
                case "6-01112024":
                    exito = GuardarSql6_01112024();
                    break;
                case "6-09112024":
                    exito = GuardarSql6_09112024();
                    break;
                case "6-10112024":
                    exito = GuardarSql6_10112024();
                    break;
                case "6-15112024":
                    exito = GuardarSql6_15112024();
                    break;
                case "6-26112024":
                    exito = GuardarSql6_26112024();
                    break;
                case "6-01122024":
                    exito = GuardarSql6_01122024();
                    break;
                case "6-03122024":
                    exito = GuardarSql6_03122024();
                    break;
                case "6-04122024":
                    exito = GuardarSql6_04122024();
                    break;
                case "6-05122024":
                    exito = GuardarSql6_05122024();
                    break;
                case "6-06122024":
                    exito = GuardarSql6_06122024();
                    break;
                case "6-07122024":
                    exito = GuardarSql6_07122024();
                    break;
                case "6-08122024":
                    exito = GuardarSql6_08122024();
                    break;
                case "6-09122024":
                    exito = GuardarSql6_09122024();
                    break;
                case "6-10122024":
                    exito = GuardarSql6_10122024();
                    break;
                case "6-11122024":
                    exito = GuardarSql6_11122024();
                    break;
                // Case labels are constants, and only the one equal to fechav is taken, whatever
                // its position. Where a new case is placed in this list affects readability only,
                // not which routine is chosen.
                case "7-01012025":
                    exito = GuardarSql7_01012025();
                    break;
                case "7-02012025":
                    exito = GuardarSql7_02012025();
                    break;
                case "7-03012025":
                    exito = GuardarSql7_03012025();
                    break;
                case "7-04012025":
                    exito = GuardarSql7_04012025();
                    break;
                case "7-05012025":
                    exito = GuardarSql7_05012025();
                    break;
                case "7-01022025":
                    exito = GuardarSql7_01022025();
                    break;
                case "7-02022025":
                    exito = GuardarSql7_02022025();
                    break;
                case "7-03022025":
                    exito = GuardarSql7_03022025();
                    break;
                case "7-01032025":
                    exito = GuardarSql7_01032025();
                    break;
                case "7-02032025":
                    exito = GuardarSql7_02032025();
                    break;
                case "7-13032025":
                    exito = GuardarSql7_13032025();
                    break;
                case "7-14032025":
                    exito = GuardarSql7_14032025();
                    break;
                case "7-15032025":
                    exito = GuardarSql7_15032025();
                    break;
                case "7-16032025":
                    exito = GuardarSql7_16032025();
                    break;
                case "7-17032025":
                    exito = GuardarSql7_17032025();
                    break;
                case "7-18032025":
                    exito = GuardarSql7_18032025();
                    break;
                case "7-19032025":
                    exito = GuardarSql7_19032025();
                    break;
                case "7-20032025":
                    exito = GuardarSql7_20032025();
                    break;
                case "7-21032025":
                    exito = GuardarSql7_21032025();
                    break;
                case "7-22032025":
                    exito = GuardarSql7_22032025();
                    break;
                case "7-23032025":
                    exito = GuardarSql7_23032025();
                    break;
                case "7-24032025":
                    exito = GuardarSql7_24032025();
                    break;
                case "7-25032025":
                    exito = GuardarSql7_25032025();
                    break;
                case "7-26032025":
                    exito = GuardarSql7_26032025();
                    break;
                case "7-27032025":
                    exito = GuardarSql7_27032025();
                    break;
                case "7-28032025":
                    exito = GuardarSql7_28032025();
                    break;
                case "7-29032025":
                    exito = GuardarSql7_29032025();
                    break;
                case "7-01042025":
                    exito = GuardarSql7_01042025();
                    break;
                case "7-02042025":
                    exito = GuardarSql7_02042025();
                    break;
                case "7-03042025":
                    exito = GuardarSql7_03042025();
                    break;
                case "7-04042025":
                    exito = GuardarSql7_04042025();
                    break;
                case "7-05042025":
                    exito = GuardarSql7_05042025();
                    break;
                case "7-06042025":
                    exito = GuardarSql7_06042025();
                    break;
                case "7-07042025":
                    exito = GuardarSql7_07042025();
                    break;
                case "7-08042025":
                    exito = GuardarSql7_08042025();
                    break;
                case "7-09042025":
                    exito = GuardarSql7_09042025();
                    break;
                case "7-10042025":
                    exito = GuardarSql7_10042025();
                    break;
                case "7-01052025":
                    exito = GuardarSql7_01052025();
                    break;
                case "7-02052025":
                    exito = GuardarSql7_02052025();
                    break;
                case "7-03052025":
                    exito = GuardarSql7_03052025();
                    break;
                case "7-04052025":
                    exito = GuardarSql7_04052025();
                    break;
                case "7-05052025":
                    exito = GuardarSql7_05052025();
                    break;
                case "7-06052025":
                    exito = GuardarSql7_06052025();
                    break;
                case "7-07052025":
                    exito = GuardarSql7_07052025();
                    break;
                case "7-08052025":
                    exito = GuardarSql7_08052025();
                    break;
                case "7-09052025":
                    exito = GuardarSql7_09052025();
                    break;
                case "7-10052025":
                    exito = GuardarSql7_10052025();
                    break;
                case "7-11052025":
                    exito = GuardarSql7_11052025();
                    break;
                case "7-12052025":
                    exito = GuardarSql7_12052025();
                    break;
                // A true result only means the chosen routine returned true. This method keeps no
                // record of which keys have already been applied, so calling it twice with the
                // same key runs the same routine twice.
                case "7-01072025":
                    exito = GuardarSql7_01072025();
                    break;
                case "7-02072025":
                    exito = GuardarSql7_02072025();
                    break;
                case "7-03072025":
                    exito = GuardarSql7_03072025();
                    break;
                case "7-04072025":
                    exito = GuardarSql7_04072025();
                    break;
                case "7-05072025":
                    exito = GuardarSql7_05072025();
                    break;
                case "7-06072025":
                    exito = GuardarSql7_06072025();
                    break;
                case "7-07072025":
                    exito = GuardarSql7_07072025();
                    break;
                case "7-08072025":
                    exito = GuardarSql7_08072025();
                    break;
                case "7-09072025":
                    exito = GuardarSql7_09072025();
                    break;
                case "7-10072025":
                    exito = GuardarSql7_10072025();
                    break;
                case "7-11072025":
                    exito = GuardarSql7_11072025();
                    break;
                case "7-12072025":
                    exito = GuardarSql7_12072025();
                    break;
                case "7-13072025":
                    exito = GuardarSql7_13072025();
                    break;
                case "7-14072025":
                    exito = GuardarSql7_14072025();
                    break;
                case "7-15072025":
                    exito = GuardarSql7_15072025();
                    break;
                case "7-16072025":
                    exito = GuardarSql7_16072025();
                    break;
                case "7-01092025":
                    exito = GuardarSql7_01092025();
                    break;
                case "7-02092025":
                    exito = GuardarSql7_02092025();
                    break;
                case "7-03092025":
                    exito = GuardarSql7_03092025();
                    break;
                case "7-04092025":
                    exito = GuardarSql7_04092025();
                    break;
                case "7-05092025":
                    exito = GuardarSql7_05092025();
                    break;
                case "7-06092025":
                    exito = GuardarSql7_06092025();
                    break;
                case "7-07092025":
                    exito = GuardarSql7_07092025();
                    break;
                case "7-08092025":
                    exito = GuardarSql7_08092025();
                    break;
                case "7-09092025":
                    exito = GuardarSql7_09092025();
                    break;
                case "7-01112025":
                    exito = GuardarSql7_01112025();
                    break;
                case "7-02112025":
                    exito = GuardarSql7_02112025();
                    break;
                case "7-03112025":
                    exito = GuardarSql7_03112025();
                    break;
                case "7-04112025":
                    exito = GuardarSql7_04112025();
                    break;
                case "7-05112025":
                    exito = GuardarSql7_05112025();
                    break;
                case "7-06112025":
                    exito = GuardarSql7_06112025();
                    break;
                case "7-07112025":
                    exito = GuardarSql7_07112025();
                    break;
                case "7-08112025":
                    exito = GuardarSql7_08112025();
                    break;
                case "7-09112025":
                    exito = GuardarSql7_09112025();
                    break;
                case "7-10112025":
                    exito = GuardarSql7_10112025();
                    break;
                case "7-11112025":
                    exito = GuardarSql7_11112025();
                    break;
                case "7-01122025":
                    exito = GuardarSql7_01122025();
                    break;
                case "7-02122025":
                    exito = GuardarSql7_02122025();
                    break;
                case "7-03122025":
                    exito = GuardarSql7_03122025();
                    break;
                case "7-04122025":
                    exito = GuardarSql7_04122025();
                    break;
                case "7-05122025":
                    exito = GuardarSql7_05122025();
                    break;
                // Label text and method name must stay in step. A label that points at another
                // version's method still compiles, and it would run that version's changes under
                // the wrong key without any error.
                case "8-01012026":
                    exito = GuardarSql8_01012026();
                    break;
                case "8-02012026":
                    exito = GuardarSql8_02012026();
                    break;
                case "8-03012026":
                    exito = GuardarSql8_03012026();
                    break;
                case "8-04012026":
                    exito = GuardarSql8_04012026();
                    break;
                case "8-05012026":
                    exito = GuardarSql8_05012026();
                    break;
                case "8-06012026":
                    exito = GuardarSql8_06012026();
                    break;
                case "8-07012026":
                    exito = GuardarSql8_07012026();
                    break;
                case "8-01022026":
                    exito = GuardarSql8_01022026();
                    break;
                case "8-01032026":
                    exito = GuardarSql8_01032026();
                    break;
                case "8-02032026":
                    exito = GuardarSql8_02032026();
                    break;
                case "8-03032026":
                    exito = GuardarSql8_03032026();
                    break;
                case "8-04032026":
                    exito = GuardarSql8_04032026();
                    break;
                case "8-05032026":
                    exito = GuardarSql8_05032026();
                    break;
                case "8-06032026":
                    exito = GuardarSql8_06032026();
                    break;
                case "8-01042026":
                    exito = GuardarSql8_01042026();
                    break;
                case "8-02042026":
                    exito = GuardarSql8_02042026();
                    break;
                case "8-01052026":
                    exito = GuardarSql8_01052026();
                    break;
                case "8-02052026":
                    exito = GuardarSql8_02052026();
                    break;
                case "8-03052026":
                    exito = GuardarSql8_03052026();
                    break;
                case "8-04052026":
                    exito = GuardarSql8_04052026();
                    break;
                case "8-05052026":
                    exito = GuardarSql8_05052026();
                    break;
                case "8-06052026":
                    exito = GuardarSql8_06052026();
                    break;
                case "8-07052026":
                    exito = GuardarSql8_07052026();
                    break;
                case "8-08052026":
                    exito = GuardarSql8_08052026();
                    break;
                case "8-09052026":
                    exito = GuardarSql8_09052026();
                    break;
                case "8-10052026":
                    exito = GuardarSql8_10052026();
                    break;
                case "8-11052026":
                    exito = GuardarSql8_11052026();
                    break;
                case "8-12052026":
                    exito = GuardarSql8_12052026();
                    break;
                case "8-01062026":
                    exito = GuardarSql8_01062026();
                    break;
                case "8-02062026":
                    exito = GuardarSql8_02062026();
                    break;
                case "8-03062026":
                    exito = GuardarSql8_03062026();
                    break;
                case "8-04062026":
                    exito = GuardarSql8_04062026();
                    break;
                case "8-05062026":
                    exito = GuardarSql8_05062026();
                    break;
                case "8-06062026":
                    exito = GuardarSql8_06062026();
                    break;
                case "8-07062026":
                    exito = GuardarSql8_07062026();
                    break;
                case "8-01072026":
                    exito = GuardarSql8_01072026();
                    break;
                case "8-02072026":
                    exito = GuardarSql8_02072026();
                    break;
                case "8-03072026":
                    exito = GuardarSql8_03072026();
                    break;
                case "8-04072026":
                    exito = GuardarSql8_04072026();
                    break;
                case "8-05072026":
                    exito = GuardarSql8_05072026();
                    break;
                case "8-06072026":
                    exito = GuardarSql8_06072026();
                    break;
                case "8-07072026":
                    exito = GuardarSql8_07072026();
                    break;
                case "8-08072026":
                    exito = GuardarSql8_08072026();
                    break;
                case "8-01082026":
                    exito = GuardarSql8_01082026();
                    break;
                case "8-02082026":
                    exito = GuardarSql8_02082026();
                    break;
                case "8-03082026":
                    exito = GuardarSql8_03082026();
                    break;
                case "8-04082026":
                    exito = GuardarSql8_04082026();
                    break;
                case "8-05082026":
                    exito = GuardarSql8_05082026();
                    break;
                case "8-06082026":
                    exito = GuardarSql8_06082026();
                    break;
                case "8-01092026":
                    exito = GuardarSql8_01092026();
                    break;
                case "8-02092026":
                    // The switch has no default section, so an unmatched key leaves the block with
                    // exito still at its initial false.
                    exito = GuardarSql8_02092026();
                    break;


            }

            // Returns false for an unmatched key, and otherwise exactly what the chosen routine
            // reported.
            return exito;
        }



        /// <summary>
        /// Borra los registros de Ventas en la Base de Datos de Servidor
        /// </summary>
        /// <returns>True/False si fue exitoso</returns>
        public bool BorrarVentasServidor()
        {
            // First of three server steps: it sends a DROP PROCEDURE IF EXISTS for delvenser so a
            // new body can be saved under the same name. The IF EXISTS form lets this succeed on a
            // server where the procedure was never created. If this step reports false, nothing
            // else runs and the method returns false.
            bool exito = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS delvenser;");

            // Every later step is nested under this check and the one after saving. The server
            // calls therefore run strictly as drop, save, call, and stop at the first false.
            if (exito)
            {
                // The procedure text starts with whatever InicioSql returns for the name
                // delvenser. All statements appended after it, up to the FinSql text added last,
                // form the single string sent to the server when saving.
                string sqllogica = ClassC.InicioSql("delvenser");

                // Clears the account tables with DELETE, which removes rows but keeps each table's
                // columns and indexes. If any of these tables has an identity column, its counter
                // stays where it was. That differs from the DROP and CREATE used further down for
                // the receivables tables.
                sqllogica = sqllogica + "DELETE FROM restcuentas; " + Environment.NewLine;
                sqllogica = sqllogica + "DELETE FROM restcuentasdetalle; " + Environment.NewLine;
                sqllogica = sqllogica + "DELETE FROM restcuentasdetallecombo; " + Environment.NewLine;
                sqllogica = sqllogica + "DELETE FROM restcuentasdetallecompleto; " + Environment.NewLine;
                sqllogica = sqllogica + "DELETE FROM restcuentasivasimpuestos; " + Environment.NewLine;
                // Sets both folio counters back to 1, but only on the row with con_id = 1. If that
                // row does not exist, the UPDATE changes nothing and raises no error, so this step
                // never creates the counter row.
                sqllogica = sqllogica + "UPDATE restconsecutivos SET con_cuentafolio = 1, con_comandafolio = 1 WHERE con_id = 1; " + Environment.NewLine;
                // Pending tickets, their detail rows and their tax rows are emptied in the same
                // way as the accounts. Their definitions stay in place.
                sqllogica = sqllogica + "DELETE FROM ticketspendientes; " + Environment.NewLine;
                sqllogica = sqllogica + "DELETE FROM ticketspendientesdetalle; " + Environment.NewLine;
                sqllogica = sqllogica + "DELETE FROM ticketspendientesdetivasimp; " + Environment.NewLine;
                // From here on the fragments carry no Environment.NewLine. The trailing space and
                // semicolon in each piece keep words and statements apart once concatenated. For
                // example, "CREATE TABLE porcobrardomicilio " followed by "( " stays valid, but
                // removing that trailing space would fuse the table name and the parenthesis.
                sqllogica = sqllogica + "DROP TABLE IF EXISTS porcobrardomicilio; ";
                // Dropping and recreating, rather than deleting, discards every row and also
                // replaces the column list with the definition below, whatever shape the table had
                // before. Any index or column added to the table outside this text is lost on
                // every run.
                sqllogica = sqllogica + "CREATE TABLE porcobrardomicilio ";
                sqllogica = sqllogica + "( ";
                // BIGINT IDENTITY with no seed or step given starts at 1 and adds 1 per insert.
                // Because the table is recreated, the first row after a wipe gets xco_id 1 again.
                // The history table's xcoh_idporcobrar has the same type, but no foreign key is
                // declared, so the schema enforces no link.
                sqllogica = sqllogica + "    xco_id BIGINT IDENTITY PRIMARY KEY, ";
                sqllogica = sqllogica + "    xco_idsucursal INT, ";
                sqllogica = sqllogica + "    xco_sucursal NVARCHAR(100), ";
                sqllogica = sqllogica + "    xco_idterminal INT, ";
                sqllogica = sqllogica + "    xco_idticket INT, ";
                sqllogica = sqllogica + "    xco_idmoneda INT, ";
                sqllogica = sqllogica + "    xco_moneda NVARCHAR(100), ";
                // The exchange rate is stored as NVARCHAR text rather than as a number. Any
                // calculation with it needs a conversion wherever the value is read.
                sqllogica = sqllogica + "    xco_tipocambio NVARCHAR(100), ";
                sqllogica = sqllogica + "    xco_fecha DATETIME, ";
                // Credit days, due date, overdue flag and overdue day count are independent plain
                // columns. No computed column, default or constraint ties them together, so
                // whatever writes a row must keep them consistent.
                sqllogica = sqllogica + "    xco_diascredito INT, ";
                sqllogica = sqllogica + "    xco_fechavencimiento DATETIME, ";
                sqllogica = sqllogica + "    xco_vencido TINYINT, ";
                sqllogica = sqllogica + "    xco_diasvencidos INT, ";
                sqllogica = sqllogica + "    xco_idcliente INT, ";
                sqllogica = sqllogica + "    xco_nombrecliente NVARCHAR(300), ";
                sqllogica = sqllogica + "    xco_clientecontacto NVARCHAR(300), ";
                sqllogica = sqllogica + "    xco_clientetelefonos NVARCHAR(300), ";
                sqllogica = sqllogica + "    xco_clientedireccion NVARCHAR(MAX), ";
                sqllogica = sqllogica + "    xco_idvendedor INT, ";
                sqllogica = sqllogica + "    xco_nombrevendedor NVARCHAR(300), ";
                sqllogica = sqllogica + "    xco_idvehiculo INT, ";
                sqllogica = sqllogica + "    xco_vehiculo NVARCHAR(300), ";
                // DECIMAL(12, 2) allows ten digits before the point and two after, so the largest
                // amount is 9999999999.99. A value such as 1234.567 is rounded to 1234.57 when
                // stored.
                sqllogica = sqllogica + "    xco_totalcargos DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xco_abonos DECIMAL(12, 2), ";
                // Charges, payments and balance are separate columns with no check constraint
                // relating them. The database accepts any combination written to them.
                sqllogica = sqllogica + "    xco_saldo DECIMAL(12, 2), ";
                // TINYINT holds 0 to 255 and no default is given, so a row inserted without this
                // column gets NULL, not 0.
                sqllogica = sqllogica + "    xco_marcado TINYINT ";
                sqllogica = sqllogica + "); ";
                // The history table has no primary key and no identity. Duplicate rows are
                // accepted, and rows have no inherent order beyond what a reader sorts by, such as
                // xcoh_fecha.
                sqllogica = sqllogica + "DROP TABLE IF EXISTS porcobrardomiciliohistorial; ";
                sqllogica = sqllogica + "CREATE TABLE porcobrardomiciliohistorial ";
                sqllogica = sqllogica + "( ";
                sqllogica = sqllogica + "    xcoh_idporcobrar BIGINT, ";
                sqllogica = sqllogica + "    xcoh_idtemp INT, ";
                sqllogica = sqllogica + "    xcoh_fecha DATETIME, ";
                sqllogica = sqllogica + "    xcoh_referencia NVARCHAR(300), ";
                sqllogica = sqllogica + "    xcoh_cargo DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xcoh_abono DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xcoh_saldo DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xcoh_recibido DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xcoh_formapago NVARCHAR(50), ";
                sqllogica = sqllogica + "    xcoh_cuenta NVARCHAR(50), ";
                sqllogica = sqllogica + "    xcoh_idmoneda INT, ";
                sqllogica = sqllogica + "    xcoh_moneda NVARCHAR(50), ";
                // Holds at most 14 characters, fewer than the 100 allowed for xco_tipocambio in
                // the main table.
                sqllogica = sqllogica + "    xcoh_tipocambio NVARCHAR(14), ";
                sqllogica = sqllogica + "    xcoh_idusuario INT, ";
                sqllogica = sqllogica + "    xcoh_nombreusuario NVARCHAR(300), ";
                sqllogica = sqllogica + "    xcoh_idcliente INT, ";
                sqllogica = sqllogica + "    xcoh_nombrecliente NVARCHAR(300), ";
                sqllogica = sqllogica + "    xcoh_idcobrador INT, ";
                sqllogica = sqllogica + "    xcoh_nombrecobrador NVARCHAR(300), ";
                // The collection commission is kept as text of up to 100 characters, not as a
                // decimal amount like the money columns above.
                sqllogica = sqllogica + "    xcoh_comisioncobranza NVARCHAR(100) ";
                sqllogica = sqllogica + "); ";
                // The nonclustered index on xcoh_idporcobrar lets the history rows for one
                // receivable be found without scanning the whole table. The same index name is
                // used again on the layaway history table. SQL Server accepts that because index
                // names only need to be unique within one table.
                sqllogica = sqllogica + "CREATE NONCLUSTERED INDEX xcoh_idporcobrar ON porcobrardomiciliohistorial(xcoh_idporcobrar); ";

                // The second pair of receivables tables follows the same drop-and-recreate
                // pattern. Its main table matches porcobrardomicilio, except that it has
                // xco_diasapartado where that one has xco_diascredito, and it adds xco_entregado
                // and xco_fechaentregado.
                sqllogica = sqllogica + "DROP TABLE IF EXISTS porcobrarapartado; ";
                sqllogica = sqllogica + "CREATE TABLE porcobrarapartado ";
                sqllogica = sqllogica + "( ";
                sqllogica = sqllogica + "    xco_id BIGINT IDENTITY PRIMARY KEY, ";
                sqllogica = sqllogica + "    xco_idsucursal INT, ";
                sqllogica = sqllogica + "    xco_sucursal NVARCHAR(100), ";
                sqllogica = sqllogica + "    xco_idterminal INT, ";
                sqllogica = sqllogica + "    xco_idticket INT, ";
                sqllogica = sqllogica + "    xco_idmoneda INT, ";
                sqllogica = sqllogica + "    xco_moneda NVARCHAR(100), ";
                sqllogica = sqllogica + "    xco_tipocambio NVARCHAR(100), ";
                sqllogica = sqllogica + "    xco_fecha DATETIME, ";
                sqllogica = sqllogica + "    xco_diasapartado INT, ";
                sqllogica = sqllogica + "    xco_fechavencimiento DATETIME, ";
                sqllogica = sqllogica + "    xco_vencido TINYINT, ";
                sqllogica = sqllogica + "    xco_diasvencidos INT, ";
                sqllogica = sqllogica + "    xco_idcliente INT, ";
                sqllogica = sqllogica + "    xco_nombrecliente NVARCHAR(300), ";
                sqllogica = sqllogica + "    xco_clientecontacto NVARCHAR(300), ";
                sqllogica = sqllogica + "    xco_clientetelefonos NVARCHAR(300), ";
                sqllogica = sqllogica + "    xco_clientedireccion NVARCHAR(MAX), ";
                sqllogica = sqllogica + "    xco_idvendedor INT, ";
                sqllogica = sqllogica + "    xco_nombrevendedor NVARCHAR(300), ";
                sqllogica = sqllogica + "    xco_idvehiculo INT, ";
                sqllogica = sqllogica + "    xco_vehiculo NVARCHAR(300), ";
                sqllogica = sqllogica + "    xco_totalcargos DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xco_abonos DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xco_saldo DECIMAL(12, 2), ";
                // The delivered flag and the delivery date are separate columns. Nothing here
                // requires the date to be set when the flag is, or clears one when the other
                // changes.
                sqllogica = sqllogica + "    xco_entregado TINYINT, ";
                sqllogica = sqllogica + "    xco_fechaentregado DATETIME, ";
                sqllogica = sqllogica + "    xco_marcado TINYINT ";
                sqllogica = sqllogica + "); ";
                // This history table has exactly the same columns as porcobrardomiciliohistorial,
                // so code written against one history layout fits the other.
                sqllogica = sqllogica + "DROP TABLE IF EXISTS porcobrarapartadohistorial; ";
                sqllogica = sqllogica + "CREATE TABLE porcobrarapartadohistorial ";
                sqllogica = sqllogica + "( ";
                sqllogica = sqllogica + "    xcoh_idporcobrar BIGINT, ";
                sqllogica = sqllogica + "    xcoh_idtemp INT, ";
                sqllogica = sqllogica + "    xcoh_fecha DATETIME, ";
                sqllogica = sqllogica + "    xcoh_referencia NVARCHAR(300), ";
                sqllogica = sqllogica + "    xcoh_cargo DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xcoh_abono DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xcoh_saldo DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xcoh_recibido DECIMAL(12, 2), ";
                sqllogica = sqllogica + "    xcoh_formapago NVARCHAR(50), ";
                sqllogica = sqllogica + "    xcoh_cuenta NVARCHAR(50), ";
                sqllogica = sqllogica + "    xcoh_idmoneda INT, ";
                sqllogica = sqllogica + "    xcoh_moneda NVARCHAR(50), ";
                sqllogica = sqllogica + "    xcoh_tipocambio NVARCHAR(14), ";
                sqllogica = sqllogica + "    xcoh_idusuario INT, ";
                sqllogica = sqllogica + "    xcoh_nombreusuario NVARCHAR(300), ";
                sqllogica = sqllogica + "    xcoh_idcliente INT, ";
                sqllogica = sqllogica + "    xcoh_nombrecliente NVARCHAR(300), ";
                sqllogica = sqllogica + "    xcoh_idcobrador INT, ";
                sqllogica = sqllogica + "    xcoh_nombrecobrador NVARCHAR(300), ";
                sqllogica = sqllogica + "    xcoh_comisioncobranza NVARCHAR(100) ";
                sqllogica = sqllogica + "); ";
                sqllogica = sqllogica + "CREATE NONCLUSTERED INDEX xcoh_idporcobrar ON porcobrarapartadohistorial(xcoh_idporcobrar); ";

                // FinSql is called with an empty string, and its result is the last text appended
                // after every statement. The whole procedure, body included, is then one string.
                sqllogica = sqllogica + ClassC.FinSql(string.Empty);

                // Second server step: saves the assembled text. If this reports false, the call
                // below is skipped and the method returns false. The drop step has already run by
                // then, so the server is left without a delvenser procedure.
                exito = ClassC.GuardarSpServer(sqllogica);

                if (exito)
                {
                    // Third server step: runs delvenser. The deletes, the counter reset and the
                    // table rebuilds take effect only here; everything before this call only
                    // prepared the procedure. The next call of this method starts by dropping it
                    // again.
                    exito = ClassC.LlamarSpServer("delvenser");
                }
            }

            // True only when all three server calls reported success. A false from any of them is
            // returned unchanged, with no indication of which step produced it.
            return exito;
        }


    }
}
