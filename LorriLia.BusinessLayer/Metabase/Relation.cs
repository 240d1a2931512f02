/*
 * Holds a read-only link between a child object and its parent object, each given by an id and a
 * type id, under a relation id; values are set only through the constructors.
 */
namespace LorriLia.BusinessLayer.Metabase
{
	public class Relation
	{

		private int relation_id;
		private int relation_type_id;
		private int parent_object_id;
		private int parent_object_type_id;
		private int object_id;
		private int object_type_id;
		private string relationName;
		private string objectName;
		private string parentObjectName;

    public int RelationId
		{
			get { return relation_id; }
		}

    public int RelationTypeId
		{
			get { return relation_type_id; }
		}

    public int ParentObjectId
		{
			get { return parent_object_id; }
		}

    public int ParentObjectTypeId
		{
			get { return parent_object_type_id; }
		}

    public int ObjectId
		{
			get { return object_id; }
		}
    
		public int ObjectTypeId
		{
			get { return object_type_id; }
		}

    public string RelationName
		{
			get { return relationName; }
		}

    public string ObjectName
		{
			get { return objectName; }
		}

    public string ParentObjectName
		{
			get { return parentObjectName; }
		}

    /// <summary>
    /// Takes the child's ids before the parent's and leaves the relation, object and parent names
    /// null.
    /// </summary>
    public Relation ( int relId,int relTypeId, int objId,int objTypeId, int parObjId,int parObjTypeId ) 
		{
			relation_id = relId;
			relation_type_id = relTypeId;
			object_id = objId;
			object_type_id = objTypeId;
			parent_object_id = parObjId;
			parent_object_type_id = parObjTypeId;
		}


    /// <summary>
    /// Takes the parent's ids before the child's, the reverse of the other constructor, and leaves
    /// RelationTypeId at zero.
    /// </summary>
    public Relation ( int relId, string objName,string parentObjName,string rel,
			int parId, int parTypeId, int childId, int childTypeId )
		{
			relation_id = relId;
			objectName = objName;
			parentObjectName = parentObjName;
			relationName = rel;
			parent_object_id = parId;
			parent_object_type_id = parTypeId;
			object_id = childId;
			object_type_id = childTypeId;
		}


   
	}
}
