/*
 * Prints three strings from each of two resource classes, after pointing both classes at the
 * culture named by the optional first argument.
 */
using System;
using System.Globalization;
using BD = TextResources.BDResources.Resources;
using TV = StoreTextResources.TVResources.Resources;

// Usage: dotnet run --project example [culture], e.g. fr-FR
if (args.Length > 0)
{
    // An unknown culture name makes GetCultureInfo throw before either Culture property is
    // changed.
    var culture = CultureInfo.GetCultureInfo(args[0]);
    BD.Culture = culture;
    TV.Culture = culture;
    Console.WriteLine($"Culture: {culture.Name} (no resources of its own: neutral text follows)");
}

Console.WriteLine($"TextResources:      {BD.COM_SID_INSTALL} | {BD.UID_SIGN_OUT} | {BD.TV_SID_UNABLE_CONNECT_QUAVILOR_SERVER_TRY_AGIN}");
Console.WriteLine($"StoreTextResources: {TV.COM_SID_LOCK} | {TV.COM_TV_SID_ON_UPPER} | {TV.COM_SID_NOT_CONNECTED_INTERNET_FEATURE_NETWROK}");
