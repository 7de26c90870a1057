/*
 * Swaps a mesh's materials between the set cached at Start and a single override material. Each
 * call can be passed down to direct children that carry the same component. With changechildren
 * set only the children change, and with changeboth both the children and this object change.
 */
using UnityEngine;

public class ChangeMat2 : MonoBehaviour {
	
	public bool changingmat = true;
	public Material[] normalmat; 
	public bool startfinished = false;
			
	public bool changechildren;
	public bool changeboth;
	
	void Start () {
		MeshRenderer mr = gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		if(mr) {
			normalmat = new Material[mr.materials.Length];
			for(int i = 0; i < normalmat.Length; i++) {
				normalmat[i] = mr.materials[i];	
			}
		}
		startfinished = true;
	}
	
	public void ChangeMat () {
		if(changechildren || changeboth) {
			for(int i = 0; i < transform.childCount; i++) {
				ChangeMat2 cm = transform.GetChild(i).GetComponent(typeof(ChangeMat2)) as ChangeMat2;
				if(cm) {
					cm.ChangeMat();
				}
			}
		}
		// Before Start has cached the originals, this object's own renderer is left alone.
		if(!changechildren && startfinished) {
			MeshRenderer mr = gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
			if(mr) {
				mr.materials = normalmat;
			}
		}
	}
	
	public void ChangeBack (Material mat) {
		if(changechildren || changeboth) {
			for(int i = 0; i < transform.childCount; i++) {
				ChangeMat2 cm = transform.GetChild(i).GetComponent(typeof(ChangeMat2)) as ChangeMat2;
				if(cm) {
					cm.ChangeBack(mat);
				}
			}	
		}
		if(!changechildren && startfinished) {
			MeshRenderer mr = gameObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
			if(mr) {
				// Every slot gets the same override, and the slot count is kept.
				Material[] mats = new Material[mr.materials.Length];
				for(int i = 0; i < mats.Length; i++) {
					mats[i] = mat;	
				}
				mr.materials = mats;
			}
		}
	}
}
