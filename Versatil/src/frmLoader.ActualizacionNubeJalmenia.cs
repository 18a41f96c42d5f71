/*
 * Moves a stored key, _nubeorigo, forward through a fixed chain of string steps, running one
 * update for each step until a step reports failure or the chain ends. A do-while loop switches on
 * the current key. Each case names its successor and does one of two things: it calls ActualizarDb
 * with the literal "nubeorigo" and that successor, or it assigns the successor to _nubeorigo, runs
 * ClassActNubeOr.ActualizarNubeJalmenia with it and copies the result into
 * claseTemporalv.Seleccionado. The bool each step returns decides whether the loop goes round
 * again, so steps run strictly in the listed order and one call can apply many steps in a row.
 * _nubeorigo is a field of frmLoader, not a local, so the value left in it is where the next pass,
 * and any later call, starts.
 */
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmLoader : Form
    {
        /// <summary>
        /// Loops while the last step returned true. Example: with _nubeorigo equal to "7-03022025",
        /// the first pass sets it to "7-01032025" and calls ActualizarNubeJalmenia("7-01032025").
        /// If that returns true, the second pass matches "7-01032025", moves the field to
        /// "7-02032025" and calls again, and so on down the list. A false result at any step stops
        /// the loop at once and leaves the remaining steps for a later call. Nothing here catches
        /// exceptions, so an exception thrown by a step leaves the method with _nubeorigo holding
        /// whatever it held at that moment.
        /// </summary>
        private void ActualizacionNubeJalmeniaLoop()
        {
            // chain starts false, so a key that matches no case ends the loop after a single pass
            // with no update attempted. Null behaves the same way, because a string switch with no
            // default sends null to no case.
            bool chain = false;
            // A do-while is needed because the loop condition only has a value after the switch
            // has run one step, and the first step must always be tried.
            do
            {
                // Keys are matched by exact, case-sensitive equality on the whole string. Each
                // successor is written out in its case and is never computed from the key, so the
                // order is whatever the listing says, for example "7-05012025" is followed by
                // "7-01022025". To insert a step, retarget the case that currently leads to the
                // insertion point and add a case for the new key. A key with no case leading to it
                // is never reached from the earlier keys.
                switch (_nubeorigo)
                {
                    // This case, like the long ActualizarDb run further down, does not assign
                    // _nubeorigo itself and does not touch claseTemporalv.Seleccionado. The next
                    // pass switches on whatever value _nubeorigo holds once ActualizarDb has
                    // returned.
                    case "6-26092024": { chain = ActualizarDb("nubeorigo", "6-27092024"); break; }
                    // From here each case assigns the successor to _nubeorigo before calling
                    // ActualizarNubeJalmenia with the same key. So the field has already moved on
                    // even when the call returns false and the loop stops. If the method is called
                    // again with the field still at "6-28102024", the case for "6-28102024" runs
                    // and asks for "6-01112024", so the step for "6-28102024" itself is not
                    // repeated by this loop. chain and Seleccionado get the same bool, and
                    // Seleccionado is overwritten at every such step.
                    case "6-27092024": { _nubeorigo = "6-28102024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-28102024") ; claseTemporalv.Seleccionado = chain; break; }
                    case "6-28102024": { _nubeorigo = "6-01112024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-01112024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-01112024": { _nubeorigo = "6-09112024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-09112024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-09112024": { _nubeorigo = "6-10112024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-10112024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-10112024": { _nubeorigo = "6-15112024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-15112024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-15112024": { _nubeorigo = "6-26112024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-26112024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-26112024": { _nubeorigo = "6-01122024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-01122024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-01122024": { _nubeorigo = "6-03122024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-03122024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-03122024": { _nubeorigo = "6-04122024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-04122024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-04122024": { _nubeorigo = "6-05122024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-05122024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-05122024": { _nubeorigo = "6-06122024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-06122024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-06122024": { _nubeorigo = "6-07122024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-07122024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-07122024": { _nubeorigo = "6-08122024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-08122024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-08122024": { _nubeorigo = "6-09122024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-09122024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-09122024": { _nubeorigo = "6-10122024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-10122024"); claseTemporalv.Seleccionado = chain; break; }
                    case "6-10122024": { _nubeorigo = "6-11122024"; chain = ClassActNubeOr.ActualizarNubeJalmenia("6-11122024"); claseTemporalv.Seleccionado = chain; break; }
                    // The leading part of the key changes here from "6-" to "7-". Nothing in the
                    // loop parses or orders keys, so this change means nothing to the loop beyond
                    // the explicit link written in this case.
                    case "6-11122024": { _nubeorigo = "7-01012025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-01012025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-01012025": { _nubeorigo = "7-02012025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-02012025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-02012025": { _nubeorigo = "7-03012025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-03012025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-03012025": { _nubeorigo = "7-04012025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-04012025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-04012025": { _nubeorigo = "7-05012025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-05012025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-05012025": { _nubeorigo = "7-01022025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-01022025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-01022025": { _nubeorigo = "7-02022025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-02022025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-02022025": { _nubeorigo = "7-03022025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-03022025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-03022025": { _nubeorigo = "7-01032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-01032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-01032025": { _nubeorigo = "7-02032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-02032025"); claseTemporalv.Seleccionado = chain; break; }
                    // The successor here is not the next key in any numeric order, "7-02032025"
                    // goes straight to "7-13032025". Only keys that appear as a successor
                    // somewhere are reached from "6-26092024" onward, so a key written only as a
                    // case label with nothing pointing to it would run only if _nubeorigo already
                    // held it on entry.
                    case "7-02032025": { _nubeorigo = "7-13032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-13032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-13032025": { _nubeorigo = "7-14032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-14032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-14032025": { _nubeorigo = "7-15032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-15032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-15032025": { _nubeorigo = "7-16032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-16032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-16032025": { _nubeorigo = "7-17032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-17032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-17032025": { _nubeorigo = "7-18032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-18032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-18032025": { _nubeorigo = "7-19032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-19032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-19032025": { _nubeorigo = "7-20032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-20032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-20032025": { _nubeorigo = "7-21032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-21032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-21032025": { _nubeorigo = "7-22032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-22032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-22032025": { _nubeorigo = "7-23032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-23032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-23032025": { _nubeorigo = "7-24032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-24032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-24032025": { _nubeorigo = "7-25032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-25032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-25032025": { _nubeorigo = "7-26032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-26032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-26032025": { _nubeorigo = "7-27032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-27032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-27032025": { _nubeorigo = "7-28032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-28032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-28032025": { _nubeorigo = "7-29032025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-29032025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-29032025": { _nubeorigo = "7-01042025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-01042025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-01042025": { _nubeorigo = "7-02042025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-02042025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-02042025": { _nubeorigo = "7-03042025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-03042025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-03042025": { _nubeorigo = "7-04042025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-04042025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-04042025": { _nubeorigo = "7-05042025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-05042025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-05042025": { _nubeorigo = "7-06042025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-06042025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-06042025": { _nubeorigo = "7-07042025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-07042025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-07042025": { _nubeorigo = "7-08042025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-08042025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-08042025": { _nubeorigo = "7-09042025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-09042025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-09042025": { _nubeorigo = "7-10042025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-10042025"); claseTemporalv.Seleccionado = chain; break; }
                    // As in every case of this run, the key written to _nubeorigo and the key
                    // passed to ActualizarNubeJalmenia must be the same string. If they differed,
                    // the field would record one step while the call applied another, and the next
                    // pass would follow the recorded one.
                    case "7-10042025": { _nubeorigo = "7-01052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-01052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-01052025": { _nubeorigo = "7-02052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-02052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-02052025": { _nubeorigo = "7-03052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-03052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-03052025": { _nubeorigo = "7-04052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-04052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-04052025": { _nubeorigo = "7-05052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-05052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-05052025": { _nubeorigo = "7-06052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-06052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-06052025": { _nubeorigo = "7-07052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-07052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-07052025": { _nubeorigo = "7-08052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-08052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-08052025": { _nubeorigo = "7-09052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-09052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-09052025": { _nubeorigo = "7-10052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-10052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-10052025": { _nubeorigo = "7-11052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-11052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-11052025": { _nubeorigo = "7-12052025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-12052025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-12052025": { _nubeorigo = "7-01072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-01072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-01072025": { _nubeorigo = "7-02072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-02072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-02072025": { _nubeorigo = "7-03072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-03072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-03072025": { _nubeorigo = "7-04072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-04072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-04072025": { _nubeorigo = "7-05072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-05072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-05072025": { _nubeorigo = "7-06072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-06072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-06072025": { _nubeorigo = "7-07072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-07072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-07072025": { _nubeorigo = "7-08072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-08072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-08072025": { _nubeorigo = "7-09072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-09072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-09072025": { _nubeorigo = "7-10072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-10072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-10072025": { _nubeorigo = "7-11072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-11072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-11072025": { _nubeorigo = "7-12072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-12072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-12072025": { _nubeorigo = "7-13072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-13072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-13072025": { _nubeorigo = "7-14072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-14072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-14072025": { _nubeorigo = "7-15072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-15072025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-15072025": { _nubeorigo = "7-16072025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-16072025"); claseTemporalv.Seleccionado = chain; break; }
                    // Like every ActualizarNubeJalmenia case, this one sets chain from the call's
                    // result. If the call throws instead of returning, chain and Seleccionado keep
                    // their previous values, but _nubeorigo already holds "7-01092025".
                    case "7-16072025": { _nubeorigo = "7-01092025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-01092025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-01092025": { _nubeorigo = "7-02092025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-02092025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-02092025": { _nubeorigo = "7-03092025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-03092025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-03092025": { _nubeorigo = "7-04092025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-04092025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-04092025": { _nubeorigo = "7-05092025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-05092025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-05092025": { _nubeorigo = "7-06092025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-06092025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-06092025": { _nubeorigo = "7-07092025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-07092025"); claseTemporalv.Seleccionado = chain; break; }
                    case "7-07092025": { _nubeorigo = "7-08092025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-08092025"); claseTemporalv.Seleccionado = chain; break; }
                    // This is the last case that writes _nubeorigo and Seleccionado itself. After
                    // it, the chain continues only through ActualizarDb. If the loop later stops
                    // on a false from ActualizarDb, Seleccionado still holds true from the final
                    // ActualizarNubeJalmenia step of this run, so it does not report that later
                    // failure.
                    case "7-08092025": { _nubeorigo = "7-09092025"; chain = ClassActNubeOr.ActualizarNubeJalmenia("7-09092025"); claseTemporalv.Seleccionado = chain; break; }
                    // From this key on, every chaining step has the same form as the first case:
                    // ActualizarDb("nubeorigo", successor), with its result going straight into
                    // chain. A false return stops the loop with _nubeorigo not changed by this
                    // method.
                    case "7-09092025": { chain = ActualizarDb("nubeorigo", "7-01112025"); break; }
                    case "7-01112025": { chain = ActualizarDb("nubeorigo", "7-02112025"); break; }
                    case "7-02112025": { chain = ActualizarDb("nubeorigo", "7-03112025"); break; }
                    case "7-03112025": { chain = ActualizarDb("nubeorigo", "7-04112025"); break; }
                    case "7-04112025": { chain = ActualizarDb("nubeorigo", "7-05112025"); break; }
                    case "7-05112025": { chain = ActualizarDb("nubeorigo", "7-06112025"); break; }
                    case "7-06112025": { chain = ActualizarDb("nubeorigo", "7-07112025"); break; }
                    case "7-07112025": { chain = ActualizarDb("nubeorigo", "7-08112025"); break; }
                    case "7-08112025": { chain = ActualizarDb("nubeorigo", "7-09112025"); break; }
                    case "7-09112025": { chain = ActualizarDb("nubeorigo", "7-10112025"); break; }
                    case "7-10112025": { chain = ActualizarDb("nubeorigo", "7-11112025"); break; }
                    case "7-11112025": { chain = ActualizarDb("nubeorigo", "7-01122025"); break; }
                    case "7-01122025": { chain = ActualizarDb("nubeorigo", "7-02122025"); break; }
                    case "7-02122025": { chain = ActualizarDb("nubeorigo", "7-03122025"); break; }
                    case "7-03122025": { chain = ActualizarDb("nubeorigo", "7-04122025"); break; }
                    case "7-04122025": { chain = ActualizarDb("nubeorigo", "7-05122025"); break; }
                    // The prefix changes here from "7-" to "8-". If ActualizarDb returns true, the
                    // next pass reaches the "8-01012026" case only when _nubeorigo then equals
                    // "8-01012026". If the field still held "7-05122025", this same case would be
                    // matched again on that pass.
                    case "7-05122025": { chain = ActualizarDb("nubeorigo", "8-01012026"); break; }
                    case "8-01012026": { chain = ActualizarDb("nubeorigo", "8-02012026"); break; }
                    case "8-02012026": { chain = ActualizarDb("nubeorigo", "8-03012026"); break; }
                    case "8-03012026": { chain = ActualizarDb("nubeorigo", "8-04012026"); break; }
                    case "8-04012026": { chain = ActualizarDb("nubeorigo", "8-05012026"); break; }
                    case "8-05012026": { chain = ActualizarDb("nubeorigo", "8-06012026"); break; }
                    case "8-06012026": { chain = ActualizarDb("nubeorigo", "8-07012026"); break; }
                    case "8-07012026": { chain = ActualizarDb("nubeorigo", "8-01022026"); break; }
                    // Successors in this run skip as well, "8-01022026" leads to "8-01032026".
                    // Order comes only from these links, never from comparing the strings.
                    case "8-01022026": { chain = ActualizarDb("nubeorigo", "8-01032026"); break; }
                    case "8-01032026": { chain = ActualizarDb("nubeorigo", "8-02032026"); break; }
                    case "8-02032026": { chain = ActualizarDb("nubeorigo", "8-03032026"); break; }
                    case "8-03032026": { chain = ActualizarDb("nubeorigo", "8-04032026"); break; }
                    case "8-04032026": { chain = ActualizarDb("nubeorigo", "8-05032026"); break; }
                    case "8-05032026": { chain = ActualizarDb("nubeorigo", "8-06032026"); break; }
                    case "8-06032026": { chain = ActualizarDb("nubeorigo", "8-01042026"); break; }
                    case "8-01042026": { chain = ActualizarDb("nubeorigo", "8-02042026"); break; }
                    case "8-02042026": { chain = ActualizarDb("nubeorigo", "8-01052026"); break; }
                    case "8-01052026": { chain = ActualizarDb("nubeorigo", "8-02052026"); break; }
                    case "8-02052026": { chain = ActualizarDb("nubeorigo", "8-03052026"); break; }
                    case "8-03052026": { chain = ActualizarDb("nubeorigo", "8-04052026"); break; }
                    case "8-04052026": { chain = ActualizarDb("nubeorigo", "8-05052026"); break; }
                    case "8-05052026": { chain = ActualizarDb("nubeorigo", "8-06052026"); break; }
                    case "8-06052026": { chain = ActualizarDb("nubeorigo", "8-07052026"); break; }
                    case "8-07052026": { chain = ActualizarDb("nubeorigo", "8-08052026"); break; }
                    case "8-08052026": { chain = ActualizarDb("nubeorigo", "8-09052026"); break; }
                    case "8-09052026": { chain = ActualizarDb("nubeorigo", "8-10052026"); break; }
                    case "8-10052026": { chain = ActualizarDb("nubeorigo", "8-11052026"); break; }
                    case "8-11052026": { chain = ActualizarDb("nubeorigo", "8-12052026"); break; }
                    // Each ActualizarDb case hands over its target as a string literal. Changing
                    // one literal reroutes the rest of the chain from that point, and a literal
                    // that matches no case ends the loop on the following pass.
                    case "8-12052026": { chain = ActualizarDb("nubeorigo", "8-01062026"); break; }
                    case "8-01062026": { chain = ActualizarDb("nubeorigo", "8-02062026"); break; }
                    case "8-02062026": { chain = ActualizarDb("nubeorigo", "8-03062026"); break; }
                    case "8-03062026": { chain = ActualizarDb("nubeorigo", "8-04062026"); break; }
                    case "8-04062026": { chain = ActualizarDb("nubeorigo", "8-05062026"); break; }
                    case "8-05062026": { chain = ActualizarDb("nubeorigo", "8-06062026"); break; }
                    case "8-06062026": { chain = ActualizarDb("nubeorigo", "8-07062026"); break; }
                    case "8-07062026": { chain = ActualizarDb("nubeorigo", "8-01072026"); break; }
                    case "8-01072026": { chain = ActualizarDb("nubeorigo", "8-02072026"); break; }
                    case "8-02072026": { chain = ActualizarDb("nubeorigo", "8-03072026"); break; }
                    case "8-03072026": { chain = ActualizarDb("nubeorigo", "8-04072026"); break; }
                    case "8-04072026": { chain = ActualizarDb("nubeorigo", "8-05072026"); break; }
                    case "8-05072026": { chain = ActualizarDb("nubeorigo", "8-06072026"); break; }
                    case "8-06072026": { chain = ActualizarDb("nubeorigo", "8-07072026"); break; }
                    case "8-07072026": { chain = ActualizarDb("nubeorigo", "8-08072026"); break; }
                    case "8-08072026": { chain = ActualizarDb("nubeorigo", "8-01082026"); break; }
                    case "8-01082026": { chain = ActualizarDb("nubeorigo", "8-02082026"); break; }
                    case "8-02082026": { chain = ActualizarDb("nubeorigo", "8-03082026"); break; }
                    case "8-03082026": { chain = ActualizarDb("nubeorigo", "8-04082026"); break; }
                    case "8-04082026": { chain = ActualizarDb("nubeorigo", "8-05082026"); break; }
                    case "8-05082026": { chain = ActualizarDb("nubeorigo", "8-06082026"); break; }
                    case "8-06082026": { chain = ActualizarDb("nubeorigo", "8-01092026"); break; }
                    case "8-01092026": { chain = ActualizarDb("nubeorigo", "8-02092026"); break; }
                    // Terminal key: no update is attempted and chain is set to false, so a run
                    // that reaches this key stops here. Any later call that starts from this key
                    // returns after one pass without doing anything. To extend the chain, replace
                    // this case with a step that targets the new key, and add a case for that key
                    // which sets chain to false.
                    case "8-02092026": { chain = false; break; }
                }
            } while (chain == true);
        }
    }
}
