/*
 * Abstract contract for checking a whole model, which returns text messages, or one element by id
 * or object, which returns warnings.
 */
using System;
using System.Collections.Generic;
using Autodesk.AnalyticalInformationModel.Warning;

namespace Autodesk.AnalyticalInformationModel.Model
{
	public abstract class AimBaseValidator
	{
		public abstract List<String> validate(AnalyticalInformationModel aimModel);
		public abstract AimWarningList validateElement(Int32 elementID);
		public abstract AimWarningList validateElement(AimBaseObject aimObject);

	}
}
