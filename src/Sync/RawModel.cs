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
			CategoryIdSpecified = true;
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
			BreedIdSpecified = true;
			HerdIdSpecified = true;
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

	[GeneratedCode("NetCFSvcUtil", "3.5.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
	public class RawEvaluation
	{
		private int? animalIdField;

		private bool animalIdFieldSpecified;

		private DateTime? dateField;

		private bool dateFieldSpecified;

		private int? idField;

		private bool idFieldSpecified;

		public RawEvaluation()
		{
		}

		public RawEvaluation(Evaluation evaluation)
		{
			AnimalId = evaluation.Animal.Id;
			Date = evaluation.Date;
			Id = evaluation.Id;
			AnimalIdSpecified = true;
			DateSpecified = true;
			IdSpecified = true;
		}

		[XmlElement(IsNullable = true, Order = 0)]
		public int? AnimalId
		{
			get
			{
				return animalIdField;
			}
			set
			{
				animalIdField = value;
			}
		}

		[XmlIgnore]
		public bool AnimalIdSpecified
		{
			get
			{
				return animalIdFieldSpecified;
			}
			set
			{
				animalIdFieldSpecified = value;
			}
		}

		[XmlElement(IsNullable = true, Order = 1)]
		public DateTime? Date
		{
			get
			{
				return dateField;
			}
			set
			{
				dateField = value;
			}
		}

		[XmlIgnore]
		public bool DateSpecified
		{
			get
			{
				return dateFieldSpecified;
			}
			set
			{
				dateFieldSpecified = value;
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
	}

	[GeneratedCode("NetCFSvcUtil", "3.5.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
	public class RawBreed
	{
		private int? idField;

		private bool idFieldSpecified;

		private string nameField;

		public RawBreed()
		{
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
	public class RawAttributeCategory
	{
		private int? idField;

		private bool idFieldSpecified;

		private string nameField;

		public RawAttributeCategory()
		{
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
	public class RawEvaluator
	{
		private int? idField;

		private bool idFieldSpecified;

		private string nameField;

		public RawEvaluator()
		{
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

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "InsertEvaluation", Namespace = "http://tempuri.org/")]
	public class InsertEvaluationRequest
	{
		[XmlElement(IsNullable = true, Namespace = "http://tempuri.org/", Order = 0)]
		public RawEvaluation evaluation;

		[XmlArray(IsNullable = true, Namespace = "http://tempuri.org/", Order = 1)]
		[XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
		public RawEvaluationAttribute[] evaluationAttributes;

		public InsertEvaluationRequest()
		{
		}

		public InsertEvaluationRequest(RawEvaluation evaluation, RawEvaluationAttribute[] evaluationAttributes)
		{
			this.evaluation = evaluation;
			this.evaluationAttributes = evaluationAttributes;
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAllHerds", Namespace = "http://tempuri.org/")]
	public class GetAllHerdsRequest
	{
		public GetAllHerdsRequest()
		{
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAllHerdsResponse", Namespace = "http://tempuri.org/")]
	public class GetAllHerdsResponse
	{
		[XmlArray(IsNullable = true, Namespace = "http://tempuri.org/", Order = 0)]
		[XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
		public RawHerd[] GetAllHerdsResult;

		public GetAllHerdsResponse()
		{
		}

		public GetAllHerdsResponse(RawHerd[] GetAllHerdsResult)
		{
			this.GetAllHerdsResult = GetAllHerdsResult;
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAllAttributes", Namespace = "http://tempuri.org/")]
	public class GetAllAttributesRequest
	{
		public GetAllAttributesRequest()
		{
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAllAttributesResponse", Namespace = "http://tempuri.org/")]
	public class GetAllAttributesResponse
	{
		[XmlArray(IsNullable = true, Namespace = "http://tempuri.org/", Order = 0)]
		[XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
		public RawAttribute[] GetAllAttributesResult;

		public GetAllAttributesResponse()
		{
		}

		public GetAllAttributesResponse(RawAttribute[] GetAllAttributesResult)
		{
			this.GetAllAttributesResult = GetAllAttributesResult;
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAllAttributeCategories", Namespace = "http://tempuri.org/")]
	public class GetAllAttributeCategoriesRequest
	{
		public GetAllAttributeCategoriesRequest()
		{
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAllAttributeCategoriesResponse", Namespace = "http://tempuri.org/")]
	public class GetAllAttributeCategoriesResponse
	{
		[XmlArray(IsNullable = true, Namespace = "http://tempuri.org/", Order = 0)]
		[XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
		public RawAttributeCategory[] GetAllAttributeCategoriesResult;

		public GetAllAttributeCategoriesResponse()
		{
		}

		public GetAllAttributeCategoriesResponse(RawAttributeCategory[] GetAllAttributeCategoriesResult)
		{
			this.GetAllAttributeCategoriesResult = GetAllAttributeCategoriesResult;
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAllBreeds", Namespace = "http://tempuri.org/")]
	public class GetAllBreedsRequest
	{
		public GetAllBreedsRequest()
		{
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAllBreedsResponse", Namespace = "http://tempuri.org/")]
	public class GetAllBreedsResponse
	{
		[XmlArray(IsNullable = true, Namespace = "http://tempuri.org/", Order = 0)]
		[XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
		public RawBreed[] GetAllBreedsResult;

		public GetAllBreedsResponse()
		{
		}

		public GetAllBreedsResponse(RawBreed[] GetAllBreedsResult)
		{
			this.GetAllBreedsResult = GetAllBreedsResult;
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAllEvaluators", Namespace = "http://tempuri.org/")]
	public class GetAllEvaluatorsRequest
	{
		public GetAllEvaluatorsRequest()
		{
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAllEvaluatorsResponse", Namespace = "http://tempuri.org/")]
	public class GetAllEvaluatorsResponse
	{
		[XmlArray(IsNullable = true, Namespace = "http://tempuri.org/", Order = 0)]
		[XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
		public RawEvaluator[] GetAllEvaluatorsResult;

		public GetAllEvaluatorsResponse()
		{
		}

		public GetAllEvaluatorsResponse(RawEvaluator[] GetAllEvaluatorsResult)
		{
			this.GetAllEvaluatorsResult = GetAllEvaluatorsResult;
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	[XmlRoot(ElementName = "GetAnimalsFromHerdResponse", Namespace = "http://tempuri.org/")]
	public class GetAnimalsFromHerdResponse
	{
		[XmlArray(IsNullable = true, Namespace = "http://tempuri.org/", Order = 0)]
		[XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/AmethystService.RawModel")]
		public RawAnimal[] GetAnimalsFromHerdResult;

		public GetAnimalsFromHerdResponse()
		{
		}

		public GetAnimalsFromHerdResponse(RawAnimal[] GetAnimalsFromHerdResult)
		{
			this.GetAnimalsFromHerdResult = GetAnimalsFromHerdResult;
		}
	}
}