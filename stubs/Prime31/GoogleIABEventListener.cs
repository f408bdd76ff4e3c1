// Stand-in for Prime31's GoogleIABEventListener (the scene script that hears the billing plugin),
// with the fields the project added to it (GAPS.md G7): JestOk (the store answered and billing
// works) and kupiony (the product is bought), set from GoogleIAB's stand-in events.
using UnityEngine;

public class GoogleIABEventListener : MonoBehaviour
{
    public bool JestOk;

    public bool kupiony;

    private void Awake()
    {
        GoogleIAB.billingSupportedEvent += billingSupported;
        GoogleIAB.purchaseSucceededEvent += purchaseSucceeded;
    }

    private void Unsubscribe()
    {
        GoogleIAB.billingSupportedEvent -= billingSupported;
        GoogleIAB.purchaseSucceededEvent -= purchaseSucceeded;
    }

    private void billingSupported()
    {
        // The engine stand-in calls no OnDestroy, so a destroyed listener leaves on the next event.
        if (this == null || gameObject == null)
        {
            Unsubscribe();
            return;
        }
        JestOk = true;
    }

    private void purchaseSucceeded(string sku)
    {
        if (this == null || gameObject == null)
        {
            Unsubscribe();
            return;
        }
        kupiony = true;
    }
}
