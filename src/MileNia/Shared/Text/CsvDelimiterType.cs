/*
 * Names the three CSV field separators; Comma is the default value 0.
 */
namespace MileNia.Shared.Text;

public enum CsvDelimiterType
{
    Comma,
    Tab,
    Semicolon
}
