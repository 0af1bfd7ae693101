/*
 * Converts a managed AdRequest into a native iOS request handle. It creates the handle through
 * Externs, then copies onto it the keywords, test devices, optional birthday, gender and
 * child-directed tag, the extras and an agent string.
 */
using System;
using System.Collections.Generic;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.iOS
{
	internal class Utils
	{
		public static IntPtr BuildAdRequest(AdRequest request)
		{
			IntPtr requestPtr = Externs.GADUCreateRequest();

			foreach (string keyword in request.Keywords)
			{
				Externs.GADUAddKeyword(requestPtr, keyword);
			}

			foreach (string testDevice in request.TestDevices)
			{
				Externs.GADUAddTestDevice(requestPtr, testDevice);
			}

			// Nullable fields are forwarded only when they have a value; the birthday is passed as
			// separate year, month and day integers.
			if (request.Birthday.HasValue)
			{
				DateTime birthday = request.Birthday.GetValueOrDefault();
				Externs.GADUSetBirthday(
					requestPtr, birthday.Year, birthday.Month, birthday.Day);
			}

			if (request.Gender.HasValue)
			{
				Externs.GADUSetGender(requestPtr, (int)request.Gender.GetValueOrDefault());
			}

			if (request.TagForChildDirectedTreatment.HasValue)
			{
				Externs.GADUTagForChildDirectedTreatment(
					requestPtr, request.TagForChildDirectedTreatment.GetValueOrDefault());
			}

			foreach (KeyValuePair<string, string> extra in request.Extras)
			{
				Externs.GADUSetExtra(requestPtr, extra.Key, extra.Value);
			}

			Externs.GADUSetRequestAgent(requestPtr, "unity-3.0.5");
			return requestPtr;
		}
	}
}
