using OrkutAPILibrary.Entities;
using OrkutAPILibrary.Enums;

namespace OrkutAPILibrary.Tests
{
	/// <summary>
	/// The read jobs on the stand-in's seed data: 1001 is signed in, friends with 1002 and 1003.
	/// </summary>
	[Collection("orkut")]
	public class ReadTests
	{
		private readonly OrkutLibrary _orkut;

		public ReadTests(OrkutFixture fixture)
		{
			_orkut = fixture.SignIn();
		}

		[Fact]
		public void Profiles()
		{
			Assert.Equal(OrkutFixture.SelfId, _orkut.GetSelfProfile().Id);
			var other = _orkut.GetProfileOfUser("1002");
			Assert.Equal("Bruno Lima", other.DisplayName);
			Assert.Equal(new Uri("http://www.orkut.com/img/1002.jpg"), other.ThumbnailUrl);
		}

		[Fact]
		public void ActivitiesComeAsTheClassOfTheirType()
		{
			var stream = _orkut.GetSelfActivities().List;
			// Enum.GetValues lists the values in order, so the sorted types match it only if the
			// stream holds exactly one activity of each ActivityType.
			Assert.Equal(Enum.GetValues<ActivityType>(), stream.Select(a => a.GetActivityType()).Order());
			Assert.Equal("Sunset", stream.OfType<OrkutPhotoCommentActivity>().Single().CommentedPhotos.Single().MediaTitle);
			Assert.Equal("Going to the stadium", stream.OfType<OrkutStatusMessageActivity>().Single().StatusMessage);

			var ofUser = _orkut.GetActivitiesOfUser("1003").List;
			Assert.Equal(3, ofUser.Length);
			Assert.All(ofUser, a => Assert.Equal("1003", a.UserId));
		}

		[Fact]
		public void Albums()
		{
			Assert.Equal("friends", _orkut.GetSelfAlbums().List.Single(a => a.Id == "11").AccessControlList.Visibility);
			Assert.Equal("Carnival", _orkut.GetAlbums("1002").List.Single().Title);
		}

		[Fact]
		public void Photos()
		{
			Assert.Contains(_orkut.GetSelfPhotosFromAlbum("11").List, p => p.Id == "21" && p.MediaTitle == "Sunset");
			Assert.Equal("21", _orkut.GetSelfPhotoFromAlbum("11", "21").List.Single().Id);
			Assert.Equal("Parade", _orkut.GetPhotosFromAlbum("1002", "12").List.Single().MediaTitle);
			Assert.Equal("12", _orkut.GetPhotoFromAlbum("1002", "12", "23").List.Single().AlbumId);
		}

		[Fact]
		public void PhotoComments()
		{
			var comment = _orkut.GetPhotoComments("1002", "12", "23").List.Single();
			Assert.Equal("What colours :)", comment.CommentBody);
			Assert.Equal(OrkutFixture.SelfId, comment.CreatedById);
		}

		[Fact]
		public void Friends()
		{
			Assert.Contains(_orkut.GetSelfFriends().List, p => p.Id == "1003");
			Assert.Equal(new[] { "1001", "1003" }, _orkut.GetFriendsOfUser("1002").List.Select(p => p.Id).Order());
		}

		[Fact]
		public void BirthdayNotificationsComeFromFriendsBirthDates()
		{
			var notice = _orkut.GetBirthdayNotifications().List.Single(n => n.FromUserId == "1002");
			Assert.Equal(Months.July, notice.BirthMonth);
			// BirthDay comes back as a string, while BirthMonth is mapped to the Months enum.
			Assert.Equal("2", notice.BirthDay);
			Assert.Equal("Bruno Lima", notice.FromUserProfile.DisplayName);
			Assert.Equal((7, 2), (notice.Time.Month, notice.Time.Day));
			Assert.True(notice.Time >= DateTime.UtcNow.Date);
		}

		[Fact]
		public void ScrapsArePagedFirstNextAndPrevious()
		{
			// A page size of 2 on both the signed-in user's scraps and 1002's scraps.
			AssertPaging(() => _orkut.GetSelfScraps(2), id => _orkut.GetNextSetOfSelfScraps(id, 2), id => _orkut.GetPreviousSetOfSelfScraps(id, 2), s => s.ScrapId);
			AssertPaging(() => _orkut.GetScrapsOfUser("1002", 2), id => _orkut.GetNextSetOfScrapsOfUser("1002", id, 2), id => _orkut.GetPreviousSetOfScrapsOfUser("1002", id, 2), s => s.ScrapId);
		}

		[Fact]
		public void VideosArePagedFirstNextAndPrevious()
		{
			AssertPaging(() => _orkut.GetSelfVideos(2), id => _orkut.GetNextSetOfSelfVideos(id, 2), id => _orkut.GetPreviousSetOfSelfVideos(id, 2), v => v.Id);
			AssertPaging(() => _orkut.GetVideosForUser("1002", 2), id => _orkut.GetNextSetOfVideosForUser("1002", id, 2), id => _orkut.GetPreviousSetOfVideosForUser("1002", id, 2), v => v.Id);
		}

		/// <summary>
		/// The page after the first one's last item holds others, and the page before its first
		/// item is the first page again.
		/// </summary>
		private static void AssertPaging<T>(Func<OrkutData<T>> first, Func<string, OrkutData<T>> next, Func<string, OrkutData<T>> previous, Func<T, string> id)
		{
			var firstPage = first().List.Select(id).ToList();
			Assert.Equal(2, firstPage.Count);
			var nextPage = next(firstPage[1]).List.Select(id).ToList();
			Assert.NotEmpty(nextPage);
			Assert.Empty(nextPage.Intersect(firstPage));
			Assert.Equal(firstPage, previous(nextPage[0]).List.Select(id));
		}
	}
}
