// Stands in for the orkut service and its Google accounts sign-in, which are gone. Reached through
// the proxy setting, it takes the library's https requests through CONNECT tunnels, answers them
// over TLS with a certificate that it makes for www.orkut.com and www.google.com, and routes them
// by path:
// - /accounts/OAuthGetRequestToken, OAuthAuthorizeToken, OAuthGetAccessToken: a plain OAuth 1.0a
//   provider whose authorization page approves at once for the seed data's signed-in user;
// - /social/rpc: the JSON-RPC service, answering from data kept in memory, loaded from seed.json.
// Every request must carry a valid HMAC-SHA1 signature of a consumer that seed.json names.
using System.Buffers;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Connections;

// All handlers share the seed data, both token tables and the id counter under one lock on data,
// so calls are served one at a time. A client must fetch a request token, have it authorized, then
// trade it and its verifier for an access token before /social/rpc accepts a call. The request
// token is dropped in that trade, so it can be used once. Changes that calls make stay in memory
// only, for as long as the process runs.
var certificate = TrustedCertificate();
var builder = WebApplication.CreateBuilder(args);
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureEndpointDefaults(listen =>
{
	listen.Use(next => connection => OpenTunnel(connection, next));
	listen.UseHttps(certificate);
}));
var app = builder.Build();
var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json"))).AsObject();
var requestTokens = new Dictionary<string, (string Secret, string Callback, string Verifier, string UserId)>();
var accessTokens = new Dictionary<string, (string Secret, string UserId)>();
int nextId = 9000;

app.MapGet("/accounts/OAuthGetRequestToken", (HttpRequest request) =>
{
	lock (data)
	{
		if (!IsSigned(request, ""))
		{
			return Results.Unauthorized();
		}
		string token = NewSecret(), secret = NewSecret();
		requestTokens[token] = (secret, request.Query["oauth_callback"].ToString(), null, null);
		return Results.Text($"oauth_token={token}&oauth_token_secret={secret}&oauth_callback_confirmed=true");
	}
});

app.MapGet("/accounts/OAuthAuthorizeToken", (HttpRequest request) =>
{
	lock (data)
	{
		string token = request.Query["oauth_token"].ToString();
		if (!requestTokens.TryGetValue(token, out var pending))
		{
			return Results.Unauthorized();
		}
		string verifier = NewSecret();
		requestTokens[token] = pending with { Verifier = verifier, UserId = (string)data["signedInUser"] };
		if (pending.Callback == "oob")
		{
			return Results.Text(verifier + "\n");
		}
		return Results.Redirect(pending.Callback + (pending.Callback.Contains('?') ? "&" : "?") + $"oauth_token={token}&oauth_verifier={verifier}");
	}
});

app.MapGet("/accounts/OAuthGetAccessToken", (HttpRequest request) =>
{
	lock (data)
	{
		string token = request.Query["oauth_token"].ToString();
		if (!requestTokens.TryGetValue(token, out var pending) || pending.Verifier != request.Query["oauth_verifier"].ToString() || !IsSigned(request, pending.Secret))
		{
			return Results.Unauthorized();
		}
		requestTokens.Remove(token);
		string accessToken = NewSecret(), secret = NewSecret();
		accessTokens[accessToken] = (secret, pending.UserId);
		return Results.Text($"oauth_token={accessToken}&oauth_token_secret={secret}");
	}
});

app.MapGet("/social/rpc", (HttpRequest request) =>
{
	lock (data)
	{
		if (!accessTokens.TryGetValue(request.Query["oauth_token"].ToString(), out var token) || !IsSigned(request, token.Secret))
		{
			return Results.Unauthorized();
		}
		return Results.Text(Call(request.Query, token.UserId).ToJsonString() + "\n", "application/json");
	}
});

app.Run();

static string NewSecret() => Guid.NewGuid().ToString("N");

// A certificate made for this run, trusted for this user while the stand-in runs. Its copy in the
// temporary folder, orkut-stand-in.pem, lets curl trust it too.
static X509Certificate2 TrustedCertificate()
{
	var request = new CertificateRequest("CN=www.orkut.com", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
	var names = new SubjectAlternativeNameBuilder();
	names.AddDnsName("www.orkut.com");
	names.AddDnsName("www.google.com");
	request.CertificateExtensions.Add(names.Build());
	var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
	var published = X509CertificateLoader.LoadCertificate(certificate.RawData);
	using (var root = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
	{
		root.Open(OpenFlags.ReadWrite);
		root.Add(published);
	}
	AppDomain.CurrentDomain.ProcessExit += (_, _) =>
	{
		using var root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
		root.Open(OpenFlags.ReadWrite);
		root.Remove(published);
	};
	File.WriteAllText(Path.Combine(Path.GetTempPath(), "orkut-stand-in.pem"), certificate.ExportCertificatePem());
	return certificate;
}

// Answers the proxy's CONNECT request and hands the tunnel on to TLS. Any other request is refused,
// as the service takes https only.
static async Task OpenTunnel(ConnectionContext connection, ConnectionDelegate next)
{
	var input = connection.Transport.Input;
	while (true)
	{
		var read = await input.ReadAsync();
		var reader = new SequenceReader<byte>(read.Buffer);
		if (reader.TryReadTo(out ReadOnlySequence<byte> head, "\r\n\r\n"u8))
		{
			bool isConnect = Encoding.ASCII.GetString(head).StartsWith("CONNECT ");
			input.AdvanceTo(reader.Position);
			if (!isConnect)
			{
				return;
			}
			break;
		}
		if (read.IsCompleted)
		{
			return;
		}
		input.AdvanceTo(read.Buffer.Start, read.Buffer.End);
	}
	await connection.Transport.Output.WriteAsync("HTTP/1.1 200 Connection established\r\n\r\n"u8.ToArray());
	await next(connection);
}

// RFC 5849: the signature base string of the request, signed with the consumer's secret and the
// token's secret.
bool IsSigned(HttpRequest request, string tokenSecret)
{
	string consumerSecret = (string)data["consumers"][request.Query["oauth_consumer_key"].ToString()];
	if (consumerSecret == null)
	{
		return false;
	}
	var parameters = request.Query.Where(p => p.Key != "oauth_signature")
		.SelectMany(p => p.Value.Select(v => (Key: Uri.EscapeDataString(p.Key), Value: Uri.EscapeDataString(v))))
		.OrderBy(p => p.Key, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal)
		.Select(p => p.Key + "=" + p.Value);
	string baseString = "GET&" + Uri.EscapeDataString($"{request.Scheme}://{request.Host}{request.Path}") + "&" + Uri.EscapeDataString(string.Join("&", parameters));
	var key = Encoding.ASCII.GetBytes(Uri.EscapeDataString(consumerSecret) + "&" + Uri.EscapeDataString(tokenSecret));
	return Convert.ToBase64String(HMACSHA1.HashData(key, Encoding.ASCII.GetBytes(baseString))) == request.Query["oauth_signature"].ToString();
}

JsonArray Set(string name) => data[name].AsArray();

JsonNode Find(string set, Func<JsonNode, bool> match) => Set(set).FirstOrDefault(match);

JsonNode Person(string id) => Find("people", p => (string)p["id"] == id);

IEnumerable<string> FriendsOf(string id) =>
	Set("friends").Where(f => (string)f[0] == id || (string)f[1] == id).Select(f => (string)f[(string)f[0] == id ? 1 : 0]);

JsonNode FriendRequest(string from, string to) => Find("friendRequests", r => (string)r[0] == from && (string)r[1] == to);

// Adds an item that a call sends, with a new id and the fields that the service sets.
JsonObject Create(string set, string json, JsonObject fields)
{
	var item = JsonNode.Parse(json).AsObject();
	item["id"] = (nextId++).ToString();
	foreach (var field in fields)
	{
		item[field.Key] = field.Value.DeepClone();
	}
	Set(set).Insert(0, item);
	return item;
}

// Changes only the given fields that the sent JSON holds with a value.
void Merge(JsonNode target, string json, params string[] fields)
{
	var changes = JsonNode.Parse(json);
	foreach (var field in fields.Where(f => changes[f] != null))
	{
		target[field] = changes[field].DeepClone();
	}
}

JsonNode Data(JsonNode value) => new JsonObject { ["data"] = value };

JsonNode Missing(string what) => new JsonObject { ["error"] = new JsonObject { ["code"] = 404, ["message"] = what + " not found" } };

JsonNode Slice(List<JsonNode> items, int start, int count) =>
	Data(new JsonObject { ["list"] = new JsonArray(items.Skip(start).Take(count).Select(i => i.DeepClone()).ToArray()), ["totalResults"] = items.Count, ["startIndex"] = start });

IEnumerable<JsonNode> Birthdays(string id)
{
	var today = DateTime.UtcNow.Date;
	foreach (var friend in FriendsOf(id).Select(Person))
	{
		var birthday = new DateTime(today.Year, (int)friend["birthMonth"], (int)friend["birthDay"], 0, 0, 0, DateTimeKind.Utc);
		yield return new JsonObject
		{
			["type"] = "birthday",
			["fromUserId"] = friend["id"].DeepClone(),
			["birthMonth"] = friend["birthMonth"].DeepClone(),
			["birthDay"] = friend["birthDay"].DeepClone(),
			["time"] = new DateTimeOffset(birthday < today ? birthday.AddYears(1) : birthday).ToUnixTimeSeconds(),
			["fromUserProfile"] = friend.DeepClone(),
		};
	}
}

JsonNode Call(IQueryCollection query, string me)
{
	string Q(string name) => query.TryGetValue(name, out var value) ? value.ToString() : null;

	// The other lists are paged by startIndex and count.
	JsonNode Page(IEnumerable<JsonNode> items) => Slice(items.ToList(), int.Parse(Q("startIndex") ?? "0"), int.Parse(Q("count") ?? "20"));

	// Videos and scraps are paged by pageType: the first page, or the page after (next) or before
	// (prev) the item whose id is lastKey.
	JsonNode KeyPage(IEnumerable<JsonNode> items)
	{
		var list = items.ToList();
		int count = int.Parse(Q("count")), at = list.FindIndex(i => (string)i["id"] == Q("lastKey"));
		if (Q("pageType") == "first")
		{
			return Slice(list, 0, count);
		}
		if (at < 0)
		{
			return Missing("item " + Q("lastKey"));
		}
		return Q("pageType") == "next" ? Slice(list, at + 1, count) : Slice(list, Math.Max(0, at - count), Math.Min(at, count));
	}

	string user = Q("userId") == "@me" ? me : Q("userId");
	var album = Find("albums", a => (string)a["userId"] == user && (string)a["id"] == Q("albumId"));
	var photo = Find("photos", p => album != null && (string)p["albumId"] == Q("albumId") && (string)p["id"] == Q("mediaItemId"));
	if (user != null && Person(user) == null || Q("albumId") != null && album == null || Q("mediaItemId") != null && photo == null)
	{
		return Missing($"person {user}, album {Q("albumId")} or photo {Q("mediaItemId")}");
	}
	long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

	switch (Q("method"))
	{
		case "people.get":
			return Q("groupId") == "@friends" ? Page(FriendsOf(user).Select(Person)) : Data(Person(user).DeepClone());
		case "people.update":
			Merge(Person(user), Q("person"), "displayName", "aboutMe");
			break;
		case "people.sendFriendRequest":
			if (Person(Q("personId")) == null)
			{
				return Missing("person " + Q("personId"));
			}
			Set("friendRequests").Add(new JsonArray(user, Q("personId")));
			break;
		case "people.acceptFriendRequest":
		case "people.rejectFriendRequest":
		case "people.revokeFriendRequest":
			var friendRequest = Q("method") == "people.revokeFriendRequest" ? FriendRequest(user, Q("personId")) : FriendRequest(Q("personId"), user);
			if (friendRequest == null)
			{
				return Missing("friend request");
			}
			Set("friendRequests").Remove(friendRequest);
			if (Q("method") == "people.acceptFriendRequest")
			{
				Set("friends").Add(new JsonArray(user, Q("personId")));
			}
			break;
		case "activities.get":
			var owners = Q("groupId") == "@friends" ? FriendsOf(user).ToList() : new List<string> { user };
			return Page(Set("activities").Where(a => owners.Contains((string)a["userId"])));
		case "activities.create":
			Create("activities", Q("activity"), new JsonObject { ["userId"] = user, ["type"] = "STATUS_MSG" });
			break;
		case "albums.get":
			return Page(Set("albums").Where(a => (string)a["userId"] == user).Select(a =>
			{
				var copy = a.DeepClone();
				copy["mediaItemCount"] = Set("photos").Count(p => (string)p["albumId"] == (string)a["id"]).ToString();
				return copy;
			}));
		case "albums.create":
			return Data(Create("albums", Q("album"), new JsonObject { ["userId"] = user }).DeepClone());
		case "albums.update":
			Merge(album, Q("album"), "title", "description");
			break;
		case "albums.delete":
			Set("albums").Remove(album);
			Set("photos").RemoveAll(p => (string)p["albumId"] == Q("albumId"));
			break;
		case "mediaItems.get":
			return Page(photo != null ? new[] { photo } : Set("photos").Where(p => (string)p["albumId"] == Q("albumId")));
		case "mediaItems.update":
			Merge(photo, Q("mediaItem"), "title");
			break;
		case "mediaItems.delete":
			Set("photos").Remove(photo);
			break;
		case "comments.get":
			return Page(Set("comments").Where(c => (string)c["photoId"] == Q("mediaItemId")));
		case "comments.create":
			return Data(Create("comments", Q("comment"), new JsonObject { ["photoId"] = Q("mediaItemId"), ["authorId"] = me, ["created"] = now }).DeepClone());
		case "comments.delete":
			var comment = Find("comments", c => (string)c["photoId"] == Q("mediaItemId") && (string)c["id"] == Q("commentId"));
			if (comment == null)
			{
				return Missing("comment " + Q("commentId"));
			}
			Set("comments").Remove(comment);
			break;
		case "videos.get":
			return KeyPage(Set("videos").Where(v => (string)v["userId"] == user));
		case "messages.get":
			return Q("messageType") == "notification" ? Page(Birthdays(user)) : KeyPage(Set("scraps").Where(s => (string)s["userId"] == user));
		case "messages.create":
			if (Q("inReplyTo") != null && Find("scraps", s => (string)s["id"] == Q("inReplyTo")) == null)
			{
				return Missing("scrap " + Q("inReplyTo"));
			}
			Create("scraps", Q("message"), new JsonObject { ["userId"] = user, ["fromUserId"] = me, ["type"] = "text", ["time"] = now });
			break;
		case "messages.delete":
			var scrap = Find("scraps", s => (string)s["userId"] == user && (string)s["id"] == Q("messageId"));
			if (scrap == null)
			{
				return Missing("scrap " + Q("messageId"));
			}
			Set("scraps").Remove(scrap);
			break;
		default:
			return new JsonObject { ["error"] = new JsonObject { ["code"] = 400, ["message"] = "Unknown method " + Q("method") } };
	}

	// A call that returns nothing.
	return Data(new JsonObject());
}
