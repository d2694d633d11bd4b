/*
 * Reports whether release notes exist since a version, lists the notes from an optional version
 * that defaults to null, and gives FAQs as a bindable list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MileNia.Shared.Api.Domain;

internal interface IReleaseNotesService
{
    bool HasReleaseNotesSince(Version version);
    BindingList<FrequentlyAskedQuestion> GetFrequentlyAskedQuestions();
    IEnumerable<IReleaseNote> GetReleaseNotes(Version from = null);
}
