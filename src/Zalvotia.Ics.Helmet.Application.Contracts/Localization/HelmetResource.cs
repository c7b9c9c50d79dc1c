/*
 * Empty class with no members, so only its type can be used.
 */
namespace Zalvotia.Ics.Helmet.Localization;

public class HelmetResource;
