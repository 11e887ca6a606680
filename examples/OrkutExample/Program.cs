// The library's example. Without arguments it authorizes as a desktop program: it prints the
// authorization URL, reads the verifier from standard input, then prints the user's profile,
// friends and latest scraps. With "web" (and --urls) it serves a page at / that sends the browser
// to the authorization page, then shows the user's profile.
using OrkutAPILibrary;
using OrkutAPILibrary.Enums;
using OrkutExample;

var tokenManager = new InMemoryTokenManager("orkut-example", "orkut-example-secret");

if (args.Length > 0 && args[0] == "web")
{
	var builder = WebApplication.CreateBuilder(args.Skip(1).ToArray());
	builder.Services.AddHttpContextAccessor();
	var app = builder.Build();
	var orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Web, tokenManager);

	app.MapGet("/", () =>
	{
		if (orkut.IsAuthorizationNeeded)
		{
			orkut.AuthorizeWebRequest();
		}
		if (orkut.IsAuthorizationNeeded)
		{
			// AuthorizeWebRequest has redirected the browser to the authorization page.
			return Results.Empty;
		}
		var profile = orkut.GetSelfProfile();
		return Results.Text($"{profile.DisplayName} ({profile.Id}): {profile.AboutMe}\n");
	});
	app.Run();
}
else
{
	var orkut = OrkutLibrary.Initialize(ApplicationEnvironment.Desktop, tokenManager);
	Console.WriteLine("Open this page and approve the access:");
	Console.WriteLine(orkut.GetUrlForAuthorization());
	Console.Write("Verifier code: ");
	orkut.Authorize(Console.ReadLine());

	var profile = orkut.GetSelfProfile();
	Console.WriteLine($"{profile.DisplayName} ({profile.Id}): {profile.AboutMe}");
	Console.WriteLine("Friends:");
	foreach (var friend in orkut.GetSelfFriends().List)
	{
		Console.WriteLine($"  {friend.DisplayName} ({friend.Id})");
	}
	Console.WriteLine("Latest scraps:");
	foreach (var scrap in orkut.GetSelfScraps(5).List)
	{
		Console.WriteLine($"  {scrap.Time:yyyy-MM-dd} from {scrap.FromUserId}: {scrap.ScrapBody}");
	}
}
