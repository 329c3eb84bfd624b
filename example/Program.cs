using System;
using D2RSO.Localization;

// Uses the shared instance the way a bound screen does: it listens for PropertyChanged and
// reads its texts again, then switches to each language given on the command line.
var strings = Strings.Instance;
strings.PropertyChanged += (_, e) =>
    Console.WriteLine($"PropertyChanged: {e.PropertyName ?? "(null: every text changed)"}");

void Print() =>
    Console.WriteLine($"[{strings.CurrentLanguage}] {strings.SelectKey} | {strings.StartTracking} | {strings.ClassWarlock}");

Print();
foreach (var language in args)
{
    Console.WriteLine($"CurrentLanguage = \"{language}\"");
    strings.CurrentLanguage = language;
    Print();
}
