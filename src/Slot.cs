/*
 * A trigger zone that accepts only an Item whose ItemInfo matches Info.TargetObject, shows a ghost
 * copy of that target's mesh plus its own bounds mesh, and tints both green or red each frame
 * depending on whether the held object is placed validly. Orientation is tracked as a
 * forward-vector dot product, which drives both the validity check and CalculateScore.
 */
using UnityEngine;

public class Slot : MonoBehaviour
{
    public SlotInfo Info;
    public GameObject ObjectInZone = null;
    bool _facingTheRightWay = false;
    /// <summary>
    /// Cosine between the held object's forward and the slot's forward, from -1 (opposite) to 1
    /// (aligned); it keeps its last value after the object leaves.
    /// </summary>
    private float _dir = 1;
    private GameObject _ghost;
    private MeshRenderer _ghostRenderer;
    private MeshRenderer _boundsRenderer;

    void Start()
    {
        _boundsRenderer = GetComponent<MeshRenderer>();
        _ghost = Instantiate(Info.TargetObject.MeshPrefab, transform.position, transform.rotation);
        _ghostRenderer = _ghost.GetComponent<MeshRenderer>();
        _ghostRenderer.material = Info.GhostMaterial_Red;
        _ghost.transform.SetParent(transform);
        _ghost.transform.localPosition = Vector3.zero;
        // Visuals start hidden until TurnOnVisual is called.
        TurnOffVisual();
    }

    // Update is called once per frame
    public void Update()
    {
        if (ObjectInZone)
        {
            _dir = Vector3.Dot(ObjectInZone.transform.forward, transform.forward);
            if (IsPlacedValid())
            {
                _boundsRenderer.material = Info.GhostMaterial_Green;
                _ghostRenderer.material = Info.GhostMaterial_Green;
            }
            else
            {
                _boundsRenderer.material = Info.GhostMaterial_Red;
                _ghostRenderer.material = Info.GhostMaterial_Red;
            }
        }
        // Resets to red once the slot empties, skipping the assignment when it is already red.
        if(!ObjectInZone && _boundsRenderer.sharedMaterial != Info.GhostMaterial_Red)
        {
            _boundsRenderer.material = Info.GhostMaterial_Red;
            _ghostRenderer.material = Info.GhostMaterial_Red;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        // Items whose ItemInfo differs from the target are ignored, so only a matching item is
        // ever tracked.
        if (other.GetComponent<Item>() && Info.TargetObject == other.GetComponent<Item>().ItemInfo)
        {
            ObjectInZone = other.gameObject;
            print("Object Entered Slot: " + gameObject.name);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (ObjectInZone == other.gameObject)
        {
            ObjectInZone = null;
            print("Object Exited Slot: " + gameObject.name);
        }
    }

    public void TurnOnVisual() {
        _ghost.SetActive(true);
        _boundsRenderer.enabled = true;
    }

    public void TurnOffVisual() {
        // The null checks let this run before Start has created the ghost and found the renderer.
        if (_ghost) {
            _ghost.SetActive(false);
        }

        if (_boundsRenderer) {
            _boundsRenderer.enabled = false;
        }
    }

    public int CalculateScore() {
        // Maps _dir linearly onto 0..100, e.g. -1 gives 0, 0 gives 50 and 1 gives 100.
        return Mathf.RoundToInt(100 * Mathf.InverseLerp(-1, 1, _dir));
    }

    public bool IsPlacedValid()
    {
        if (!ObjectInZone)
        {
            return false;
        }
        else if(Info.TargetObject.IsSymetrical) {
            return true;
        }
        else if(_dir > 0) {
            return true;
        }
        else
        {
            return false;
        }
    }
}
