using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Amethyst.Model;

namespace Amethyst.Sync
{
	[GeneratedCode("NetCFSvcUtil", "3.5.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
	public class RawAttribute
	{

		private int? categoryIdField;

		private bool categoryIdFieldSpecified;

		private string descriptionField;

		private int? idField;

		private bool idFieldSpecified;

		private Image imageField;

		private int? maxValueField;

		private bool maxValueFieldSpecified;

		private string nameField;

		public RawAttribute()
		{
		}
		
		public RawAttribute(int id, string name, AttributeCategory category)
		{
			Id = id;
			Name = name;
			CategoryId = category.Id;
			IdSpecified = true;
		}
		

		[XmlElement(IsNullable = true, Order = 0)]
		public int? CategoryId
		{
			get
			{
				return categoryIdField;
			}
			set
			{
				categoryIdField = value;
			}
		}




		[XmlIgnore]
		public bool CategoryIdSpecified
		{
			get
			{
				return categoryIdFieldSpecified;
			}
			set
			{
				categoryIdFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 1)]
		public string Description
		{
			get
			{
				return descriptionField;
			}
			set
			{
				descriptionField = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 2)]
		public int? Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		[XmlIgnore]
		public bool IdSpecified
		{
			get
			{
				return idFieldSpecified;
			}
			set
			{
				idFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 3)]
		public Image Image
		{
			get
			{
				return imageField;
			}
			set
			{
				imageField = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 4)]
		public int? MaxValue
		{
			get
			{
				return maxValueField;
			}
			set
			{
				maxValueField = value;
			}
		}

		[XmlIgnore]
		public bool MaxValueSpecified
		{
			get
			{
				return maxValueFieldSpecified;
			}
			set
			{
				maxValueFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 5)]
		public string Name
		{
			get
			{
				return nameField;
			}
			set
			{
				nameField = value;
			}
		}
	}

	[GeneratedCode("NetCFSvcUtil", "3.5.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
	public class RawAnimal
	{
		private DateTime? birthDateField;

		private bool birthDateFieldSpecified;

		private int? breedIdField;

		private bool breedIdFieldSpecified;

		private bool evaluatedField;

		private bool evaluatedFieldSpecified;

		private int? herdIdField;

		private bool herdIdFieldSpecified;

		private int? idField;

		private bool idFieldSpecified;

		private string numberField;

		public RawAnimal()
		{
		}
		
		public RawAnimal(int id, string number, DateTime birthDate, Breed breed, Herd herd, bool adult)
		{
			Id = id;
			Number = number;
			BirthDate = birthDate;
			BreedId = breed.Id;
			HerdId = herd.Id;
			IdSpecified = true;
			BirthDateSpecified = true;
		}

		[XmlElement(IsNullable = true, Order = 0)]
		public DateTime? BirthDate
		{
			get
			{
				return birthDateField;
			}
			set
			{
				birthDateField = value;
			}
		}




		[XmlIgnore]
		public bool BirthDateSpecified
		{
			get
			{
				return birthDateFieldSpecified;
			}
			set
			{
				birthDateFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 1)]
		public int? BreedId
		{
			get
			{
				return breedIdField;
			}
			set
			{
				breedIdField = value;
			}
		}




		[XmlIgnore]
		public bool BreedIdSpecified
		{
			get
			{
				return breedIdFieldSpecified;
			}
			set
			{
				breedIdFieldSpecified = value;
			}
		}

		[XmlElement(Order = 2)]
		public bool Evaluated
		{
			get
			{
				return evaluatedField;
			}
			set
			{
				evaluatedField = value;
			}
		}




		[XmlIgnore]
		public bool EvaluatedSpecified
		{
			get
			{
				return evaluatedFieldSpecified;
			}
			set
			{
				evaluatedFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 3)]
		public int? HerdId
		{
			get
			{
				return herdIdField;
			}
			set
			{
				herdIdField = value;
			}
		}




		[XmlIgnore]
		public bool HerdIdSpecified
		{
			get
			{
				return herdIdFieldSpecified;
			}
			set
			{
				herdIdFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 4)]
		public int? Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		[XmlIgnore]
		public bool IdSpecified
		{
			get
			{
				return idFieldSpecified;
			}
			set
			{
				idFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 5)]
		public string Number
		{
			get
			{
				return numberField;
			}
			set
			{
				numberField = value;
			}
		}
	}

	[GeneratedCode("NetCFSvcUtil", "3.5.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
	public class RawHerd
	{

		private int? idField;

		private bool idFieldSpecified;

		private string numberField;

		public RawHerd()
		{
		}
		
		public RawHerd(int id, string number)
		{
			Id = id;
			Number = number;
			IdSpecified = true;
		}

		[XmlElement(IsNullable = true, Order = 0)]
		public int? Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}




		[XmlIgnore]
		public bool IdSpecified
		{
			get
			{
				return idFieldSpecified;
			}
			set
			{
				idFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 1)]
		public string Number
		{
			get
			{
				return numberField;
			}
			set
			{
				numberField = value;
			}
		}
	}

	[GeneratedCode("NetCFSvcUtil", "3.5.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
	public class RawEvaluationAttribute
	{
		private int? attributeIdField;

		private bool attributeIdFieldSpecified;

		private int? evaluationIdField;

		private bool evaluationIdFieldSpecified;

		private int? valueField;

		private bool valueFieldSpecified;

		public RawEvaluationAttribute()
		{
		}
		
		public RawEvaluationAttribute(Evaluation evaluation, Model.Attribute attribute, int value)
		{
			EvaluationId = evaluation.Id;
			AttributeId = attribute.Id;
			Value = value;
			AttributeIdSpecified = true;
			EvaluationIdSpecified = true;
			ValueSpecified = true;
		}

		[XmlElement(IsNullable = true, Order = 0)]
		public int? AttributeId
		{
			get
			{
				return attributeIdField;
			}
			set
			{
				attributeIdField = value;
			}
		}




		[XmlIgnore]
		public bool AttributeIdSpecified
		{
			get
			{
				return attributeIdFieldSpecified;
			}
			set
			{
				attributeIdFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 1)]
		public int? EvaluationId
		{
			get
			{
				return evaluationIdField;
			}
			set
			{
				evaluationIdField = value;
			}
		}




		[XmlIgnore]
		public bool EvaluationIdSpecified
		{
			get
			{
				return evaluationIdFieldSpecified;
			}
			set
			{
				evaluationIdFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 2)]
		public int? Value
		{
			get
			{
				return valueField;
			}
			set
			{
				valueField = value;
			}
		}




		[XmlIgnore]
		public bool ValueSpecified
		{
			get
			{
				return valueFieldSpecified;
			}
			set
			{
				valueFieldSpecified = value;
			}
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "InsertEvaluationResponse", Namespace = "http://tempuri.org/")]
	public class InsertEvaluationResponse
	{
		[XmlElement(Namespace = "http://tempuri.org/", Order = 0)]
		public bool InsertEvaluationResult;

		public InsertEvaluationResponse()
		{
		}

		public InsertEvaluationResponse(bool InsertEvaluationResult)
		{
			this.InsertEvaluationResult = InsertEvaluationResult;
		}
	}
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAnimalsFromHerd", Namespace = "http://tempuri.org/")]
	public class GetAnimalsFromHerdRequest
	{
		[XmlElement(Namespace = "http://tempuri.org/", Order = 0)]
		public int herdId;

		public GetAnimalsFromHerdRequest()
		{
		}

		public GetAnimalsFromHerdRequest(int herdId)
		{
			this.herdId = herdId;
		}
	}
}
