using OrkutAPILibrary.Entities;

namespace OrkutAPILibrary.Tests
{
	/// <summary>
	/// The write jobs, each read back through a get call. They change only what the read tests
	/// leave alone: 1004 and 1005 have friend requests waiting for 1001, 1006 is a stranger.
	/// </summary>
	[Collection("orkut")]
	public class WriteTests
	{
		private readonly OrkutLibrary _orkut;

		public WriteTests(OrkutFixture fixture)
		{
			_orkut = fixture.SignIn();
		}

		[Fact]
		public void UpdateSelfProfile()
		{
			var profile = _orkut.GetSelfProfile();
			profile.AboutMe = "Now with more photos.";
			Assert.True(_orkut.UpdateSelfProfile(profile));
			Assert.Equal("Now with more photos.", _orkut.GetSelfProfile().AboutMe);
		}

		[Fact]
		public void PostActivity()
		{
			Assert.True(_orkut.PostActivity("Ana Souza changed her status", "At the beach"));
			var posted = _orkut.GetActivitiesOfUser(OrkutFixture.SelfId).List.OfType<OrkutStatusMessageActivity>().Single();
			Assert.Equal(("Ana Souza changed her status", "At the beach"), (posted.Title, posted.StatusMessage));
		}

		[Fact]
		public void CreateUpdateAndDeleteAlbum()
		{
			var album = _orkut.CreateAlbum("Mountains", "Serra do Mar");
			album.Title = "Hills";
			Assert.True(_orkut.UpdateAlbum(album));
			var updated = _orkut.GetSelfAlbums().List.Single(a => a.Id == album.Id);
			Assert.Equal(("Hills", "Serra do Mar"), (updated.Title, updated.Description));

			Assert.True(_orkut.DeleteAlbum(album.Id));
			Assert.DoesNotContain(_orkut.GetSelfAlbums().List, a => a.Id == album.Id);
		}

		[Fact]
		public void UpdateAndDeletePhoto()
		{
			var photo = _orkut.GetSelfPhotoFromAlbum("11", "22").List.Single();
			photo.MediaTitle = "Fishing boats";
			Assert.True(_orkut.UpdatePhoto(photo));
			Assert.Equal("Fishing boats", _orkut.GetSelfPhotoFromAlbum("11", "22").List.Single().MediaTitle);

			Assert.True(_orkut.DeletePhoto("11", "22"));
			Assert.DoesNotContain(_orkut.GetSelfPhotosFromAlbum("11").List, p => p.Id == "22");
		}

		[Fact]
		public void WriteAndDeletePhotoComment()
		{
			var comment = _orkut.WritePhotoComment(OrkutFixture.SelfId, "11", "21", "Lovely light");
			Assert.Contains(_orkut.GetPhotoComments(OrkutFixture.SelfId, "11", "21").List, c => c.CommentId == comment.CommentId && c.CommentBody == "Lovely light" && c.CreatedById == OrkutFixture.SelfId);

			Assert.True(_orkut.DeletePhotoComment(OrkutFixture.SelfId, "11", "21", comment.CommentId));
			Assert.DoesNotContain(_orkut.GetPhotoComments(OrkutFixture.SelfId, "11", "21").List, c => c.CommentId == comment.CommentId);
		}

		[Fact]
		public void AcceptFriendRequest()
		{
			Assert.True(_orkut.AcceptFriendRequest("1004"));
			Assert.Contains(_orkut.GetSelfFriends().List, p => p.Id == "1004");
		}

		[Fact]
		public void RejectedFriendRequestCannotBeAccepted()
		{
			Assert.True(_orkut.RejectFriendRequest("1005"));
			Assert.False(_orkut.AcceptFriendRequest("1005"));
			Assert.DoesNotContain(_orkut.GetSelfFriends().List, p => p.Id == "1005");
		}

		[Fact]
		public void SentFriendRequestCanBeRevokedOnce()
		{
			Assert.True(_orkut.SendFriendRequest("1006"));
			Assert.True(_orkut.RemoveFriendRequest("1006"));
			// The first revoke removed the request that was sent, so the second finds nothing and
			// returns false.
			Assert.False(_orkut.RemoveFriendRequest("1006"));
		}

		[Fact]
		public void WriteScrapToUser()
		{
			Assert.True(_orkut.WriteScrapToUser("1003", "Welcome back!"));
			// Single expects this scrap to be the only one on 1003's first page.
			var scrap = _orkut.GetScrapsOfUser("1003").List.Single();
			Assert.Equal(("Welcome back!", OrkutFixture.SelfId), (scrap.ScrapBody, scrap.FromUserId));
		}

		[Fact]
		public void ReplyToScrap()
		{
			Assert.True(_orkut.ReplyToScrap("1002", "51", "Happy new year to you too!"));
			Assert.Contains(_orkut.GetScrapsOfUser("1002").List, s => s.ScrapBody == "Happy new year to you too!" && s.FromUserId == OrkutFixture.SelfId);
		}

		[Fact]
		public void DeleteSelfScrap()
		{
			Assert.True(_orkut.WriteScrapToUser(OrkutFixture.SelfId, "Note to self"));
			// WriteScrapToUser returns only a bool, so the new scrap is found again by its body to
			// learn its id.
			var scrap = _orkut.GetSelfScraps().List.Single(s => s.ScrapBody == "Note to self");
			Assert.True(_orkut.DeleteSelfScrap(scrap));
			Assert.DoesNotContain(_orkut.GetSelfScraps().List, s => s.ScrapId == scrap.ScrapId);
		}
	}
}
