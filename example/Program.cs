/*
 * Prints a few localized resource strings to the console, joining the membership provider's
 * default name and description on one line.
 */
using RalmeTor.PostgreSQLProvider.Properties;

System.Console.WriteLine(Resources.ErrUserNotFound);
System.Console.WriteLine(Resources.ErrRoleNotExist);
System.Console.WriteLine(Resources.LogRollbackAttempt);
System.Console.WriteLine(Resources.MembershipProviderDefaultName + ": " + Resources.MembershipProviderDefaultDescription);
