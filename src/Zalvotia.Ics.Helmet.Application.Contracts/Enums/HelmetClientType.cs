/*
 * Client kinds; Worker is 0 and Manager is 1, the numbers that numeric JSON inputs use.
 */
namespace Zalvotia.Ics.Helmet.Enums;

public enum HelmetClientType
{
    Worker,
    Manager
}
