/*
 * SQLite row for a user's personal note on a site, kept in step with a server copy. Upload first
 * fetches the server note through GetPersonalNote. It posts the local text only when no server
 * note exists or the local Updated is newer, then refetches the note and stores the server's
 * version locally. Both server calls block on the async request through Result.
 */
using System;
using System.Linq;
using DryIoc;
using SQLite;
using BravaLin.Common.Exceptions;
using BravaLin.Common.Extensions;
using BravaLin.Common.Interfaces;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Response;
using BravaLin.Managers;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;

namespace BravaLin.Models.Sites
{
	public class SitePersonalNote
	{
		[PrimaryKey]
		public int Id { get; set; }

		public int UserId { get; set; }
		public int SiteId { get; set; }
		[MaxLength(1000)] public string PersonalNote { get; set; }
		public int Created { get; set; }
		public int Updated { get; set; }

		public bool Upload()
		{
			var exceptionHandler = App.Container.Resolve<IExceptionHandler>();
			var sitePersonalNotesManager = App.Container.Resolve<ISitePersonalNotesManager>();
			var dialogService = App.Container.Resolve<IAppDialogService>();

			bool retVal = false;
			// Negative site ids are skipped and reported as success without any server call.
			if (SiteId < 0) return true;
			var note = GetPersonalNote();
			if (note == null || Updated > note.Updated)
			{
				try
				{
					var request = new SitePersonalNotePostRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity());
					request.SiteId = SiteId;
					// NoteId 0 is sent when the server has no note yet.
					request.NoteId = note?.Id ?? 0;
					// Text is XML-encoded and then Base64-encoded; on the way back only XmlDecode
					// is applied to the server's copy.
					request.Text = Encode.ToBase64(Encode.XmlEncode(PersonalNote, false));
					var response = exceptionHandler.HandlerRequestTaskAsync(async () =>
						await sitePersonalNotesManager.PostPersonalNotes(request)
					).Result;

					if (response.IsOk)
					{
						var currentNote = GetPersonalNote();
						if (currentNote != null)
						{
							PersonalNote = Encode.XmlDecode(currentNote.PersonalNote);
							Created = currentNote.Created;
							Updated = currentNote.Updated;

							Database.PersonalNotes.Open(() =>
							{
								// If the server's note id differs, the row under the old local id
								// is deleted and this object takes the server id before it is
								// written.
								if (Id != currentNote.Id) { Database.PersonalNotes.Delete(Id); Id = currentNote.Id; }
								// With an id of 0 nothing is stored and Upload returns false.
								if (Id != 0)
								{
									Database.PersonalNotes.InsertOrReplace(this);
									retVal = true;
								}
							});
						}
					}
				}
				catch (Exception e)
				{
					// Only a GeneralException flagged as an auto-logout is shown to the user and
					// rethrown; any other failure is swallowed and Upload returns false.
					var firstException = e.GetInnerExceptions().FirstOrDefault(x => x is GeneralException exception && exception.IsUserAutoLoggedOut);
					if (firstException is GeneralException generalException) { dialogService.DisplayMessage(generalException.MessageTitle, generalException.Message, null); throw; }
				}
			}

			return retVal;
		}

		public SitePersonalNoteEntity GetPersonalNote()
		{
			var exceptionHandler = App.Container.Resolve<IExceptionHandler>();
			var sitePersonalNotesManager = App.Container.Resolve<ISitePersonalNotesManager>();
			var dialogService = App.Container.Resolve<IAppDialogService>();

			try
			{
				var request = new SitePersonalNoteGetRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity());
				request.SiteId = SiteId;
				ManagerResult<SitePersonalNoteGetResponseEntity> response = exceptionHandler.HandlerRequestTaskAsync(async () =>
					await sitePersonalNotesManager.GetPersonalNotes(request)
				).Result;

				if (response.IsOk)
				{
					return response.Data.PersonalNote;
				}
			}
			catch (Exception e)
			{
				var firstException = e.GetInnerExceptions().FirstOrDefault(x => x is GeneralException exception && exception.IsUserAutoLoggedOut);
				if (firstException is GeneralException generalException) { dialogService.DisplayMessage(generalException.MessageTitle, generalException.Message, null); throw; }
			}

			return null;
		}
	}
}
