/*
 * Intersects a ray with a plane and gives the hit point through posHit; parallel rays and hits
 * behind the ray origin return false with a zero point.
 */
using UnityEngine;

public static class	bsCollide
{
	public static	bool	IsCollideToPlane( out Vector3 posHit, Ray ray, Vector3 planePos, Vector3 planeNormal, bool isDoubleSide )
	{
		float	v	= Vector3.Dot( planeNormal, ray.direction );
		if( 0.0f==v )
		{
			posHit	= Vector3.zero;
			return false;
		}

		float	d	= Vector3.Dot( planeNormal, (planePos-ray.origin) );
		// A one-sided plane also rejects a ray whose origin lies on the side opposite the normal.
		if( !isDoubleSide && 0.0<d )
		{
			posHit	= Vector3.zero;
			return false;
		}

		v	= d / v;
		if( v < 0.0f )
		{
			posHit	= Vector3.zero;
			return false;
		}
		posHit	= ray.direction * v + ray.origin;
		return true;
	}
}
